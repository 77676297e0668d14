namespace PriraTor.ObjectiveEcmApi
{
    using System.Collections.Generic;
    using Newtonsoft.Json;

    /// <summary>
    /// A search result.
    /// </summary>
    public class SearchResult
    {
        /// <summary>
        /// Gets or sets a list of the reasons that this result qualified for the search.
        /// </summary>
        [JsonProperty(PropertyName = "metadata")]
        public List<SearchResult> Metadata { get; set; }

        /// <summary>
        /// Gets or sets the URL to view this result in the system.
        /// </summary>
        [JsonProperty(PropertyName = "url")]
        public string Url { get; set; }

        /// <summary>
        /// Gets or sets the ECM object if the search target is not a file.
        /// </summary>
        [JsonProperty(PropertyName = "ecmObject")]
        public MainObject EcmObject { get; set; }

        /// <summary>
        /// Gets or sets an HTML expert for a snippet of document content. May
        /// be null if there is no snippet of document content.
        /// </summary>
        [JsonProperty(PropertyName = "excerpt")]
        public string Excerpt { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the user's permissions set
        /// permit this result to be viewed.
        /// </summary>
        [JsonProperty(PropertyName = "restricted")]
        public bool Restricted { get; set; }

        /// <summary>
        /// Gets or sets the name of the file if the target of search is a
        /// content file.
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the size in bytes of the content file if the
        /// target of search is a content file.
        /// </summary>
        [JsonProperty(PropertyName = "size")]
        public string Size { get; set; }
    }
}
