using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Requests
{
    /// <summary>
    /// Request class for the 'perform-search' operation
    /// </summary>
    public class RequestPerformSearch
    {

        /// <summary>
        /// Specifies an ancestor record for search results
        /// </summary>
        [JsonProperty("ancestor")]
        public string? Ancestor { get; set; }

        /// <summary>
        /// Comma-separated list of IDs. Specifies a list of ancestor records for 
        /// the search results.
        /// </summary>
        [JsonProperty("ancestors")]
        public string? Ancestors { get; set; }

        /// <summary>
        /// Comma-separated list of definition IDs. Filter search results to 
        /// ignore objects that match the supplied object type definitions.
        /// </summary>
        [JsonProperty("definitionId")]
        public string? DefinitionId { get; set; }

        /// <summary>
        /// Comma-separated list of facet names. Filter search results to ignore 
        /// objects that are present in the supplied search facets.
        /// </summary>
        [JsonProperty("excludesFacet")]
        public string? ExcludesFacet { get; set; }

        /// <summary>
        /// Set this to a value of “results” to request that each result record 
        /// includes information about the indexed metadata of the record, and 
        /// “definition” to include information about the searchable fields of the 
        /// object type definition. 
        /// </summary>
        [JsonProperty("expand")]
        public string? Expand { get; set; }

        /// <summary>
        /// Comma-separated list of facet names. Include results that are present 
        /// in the supplied search facet. 
        /// </summary>
        [JsonProperty("includesFacet")]
        public string? IncludesFacet { get; set; }

        /// <summary>
        /// Setting this to true will ignore results
        /// that are not records in Objective's database.
        /// </summary>
        [JsonProperty("onlyEcmResults")]
        public bool OnlyEcmResults { get; set; }

        /// <summary>
        /// The search terms.
        /// </summary>
        [JsonProperty("query")]
        public string? Query { get; set; }

        /// <summary>
        /// The scope for the search.
        /// </summary>
        [JsonProperty("scope")]
        public string? Scope { get; set; }

    }
}
