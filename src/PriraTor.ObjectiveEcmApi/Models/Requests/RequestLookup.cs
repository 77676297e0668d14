using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Requests
{
    /// <summary>
    /// Request class for the 'lookup' operation
    /// </summary>
    public class RequestLookup
    {

        /// <summary>
        /// Comma-separated list of definition IDs. You can use this parameter to filter the returned 
        /// files by the case type. 
        /// </summary>
        [JsonProperty("definitionIds")]
        public string? DefinitionIds { get; set; }

        /// <summary>
        /// Set this to true to request a value for the expanded sub-property.
        /// </summary>
        [JsonProperty("expandedProperties")]
        public string? ExpandedProperties { get; set; }

        /// <summary>
        /// Set this to the name of the Extension you would like to use to extend this lookup with.
        /// </summary>
        [JsonProperty("extensions")]
        public string? Extensions { get; set; }

        /// <summary>
        /// Request files whose name contains this string.
        /// </summary>
        [JsonProperty("name")]
        public string? Name { get; set; }

        /// <summary>
        /// Specify that the results for the call are given for a range of matching files (instead of a 
        /// series of pages). 
        /// </summary>
        [JsonProperty("range")]
        public string? Range { get; set; }

        /// <summary>
        /// Set this to true to use your recently used list only. This will return a sorted list of the most 
        /// recent objects that match the name and definition ID. The default is false, for common object 
        /// usage, true for only those objects most recently used by you.
        /// </summary>
        [JsonProperty("recentlyUsedBy")]
        public string? RecentlyUsedBy { get; set; }

        /// <summary>
        /// Specify the ID of the request that should be used for this operation
        /// </summary>
        [JsonProperty("requestId")]
        public string? RequestId { get; set; }

        /// <summary>
        /// Order the files by this field name (eg the localised name, id, workflowType or workflowPath). 
        /// Pass an empty value to use the lookup's default sort order.
        /// </summary>
        [JsonProperty("sortBy")]
        public string? SortBy { get; set; }

        /// <summary>
        /// Set this to either ‘ascending' or ‘descending'. The default is ‘ascending'. 
        /// </summary>
        [JsonProperty("sortDirection")]
        public string? SortDirection { get; set; }
    }
}
