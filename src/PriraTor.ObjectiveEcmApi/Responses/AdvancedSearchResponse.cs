namespace PriraTor.ObjectiveEcmApi
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Newtonsoft.Json;

    /// <summary>
    /// A response to an advanced search request.
    /// </summary>
    public class AdvancedSearchResponse
    {
        /// <summary>
        /// Gets or sets the date and time that the search was made.
        /// </summary>
        [JsonProperty("dateExecuted")]
        public DateTime DateExecuted { get; set; }

        /// <summary>
        /// Gets or sets the response type.
        /// </summary>
        [JsonProperty("type")]
        public string Type { get; set; }

        /// <summary>
        /// Gets or sets the number of hits generated from the search.
        /// Could be more than the length of the hits array.
        /// Spec says it's nullable, but it's impppossible to make
        /// a query that doesn't have a hit count.
        /// </summary>
        [JsonProperty("hitCount")]
        public int? HitCount { get; set; }

        /// <summary>
        /// Gets or sets the hits.
        /// May be null, which appears to be the same as no hits.
        /// </summary>
        [JsonProperty("hits")]
        public List<AdvancedSearchHit> Hits { get; set; }
    }
}
