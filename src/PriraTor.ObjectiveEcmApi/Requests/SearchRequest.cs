namespace PriraTor.ObjectiveEcmApi
{
    using Newtonsoft.Json;

    /// <summary>
    /// A request to perform a complex search.
    /// </summary>
    public class SearchRequest
    {
        /// <summary>
        /// Gets or sets the search query.
        /// Can be null if filters are specified.
        /// </summary>
        [JsonProperty(PropertyName = "query")]
        public string Query { get; set; }

        /// <summary>
        /// Gets or sets the facets to include. Can be null.
        /// </summary>
        [JsonProperty(PropertyName = "includeFacets")]
        public string[] IncludeFacets { get; set; }

        /// <summary>
        /// Gets or sets the facets to exclude. Can be null.
        /// </summary>
        [JsonProperty(PropertyName = "excludeFacets")]
        public string[] ExcludeFacets { get; set; }

        /// <summary>
        /// Gets or sets the scope. Default is "global". "catalogueable" means catalogued objects only. "document" means files only. Can be null for default.
        /// </summary>
        [JsonProperty(PropertyName = "scope")]
        public string Scope { get; set; }

        /// <summary>
        /// Gets or sets the value, usually "references", that causes search results to return links. Can be null.
        /// </summary>
        [JsonProperty(PropertyName = "expand")]
        public string Expand { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to include only catalogued objects and documents in results.
        /// </summary>
        [JsonProperty(PropertyName = "onlyEcmResults")]
        public bool OnlyEcmResults { get; set; }

        /// <summary>
        /// Gets or sets an array of type and class ids to filter the results with.
        /// </summary>
        [JsonProperty(PropertyName = "definitionIds")]
        public string[] DefinitionIds { get; set; }
    }
}
