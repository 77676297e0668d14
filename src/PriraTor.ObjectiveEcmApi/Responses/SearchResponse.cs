namespace PriraTor.ObjectiveEcmApi
{
    using System.Collections.Generic;
    using Newtonsoft.Json;

    /// <summary>
    /// A response to a complex search.
    /// </summary>
    public class SearchResponse
    {
        /// <summary>
        /// Gets or sets search results.
        /// </summary>
        [JsonProperty(PropertyName = "results")]
        public List<SearchResult> Results { get; set; }
    }
}
