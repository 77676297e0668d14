using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Requests
{
    /// <summary>
    /// Request class for the 'get-groups' operation
    /// </summary>
    public class RequestGetGroups
    {

        /// <summary>
        /// Set to true to have inactive caveats counted as active.
        /// </summary>
        [JsonProperty("activeCaveat")]
        public bool ActiveCaveat { get; set; }

        /// <summary>
        /// Return only groups assignable by the user or role that has the specified ID. The default is  to 
        /// return all groups. Set to 'caller' to return only groups assignable by you. 
        /// </summary>
        [JsonProperty("assignableBy")]
        public string? AssignableBy { get; set; }

        /// <summary>
        /// Comma-separated list of definition IDs. You can use this parameter to filter the returned 
        /// groups by referring to the IDs of object type definitions. For example, specifying 
        /// 'ObjectiveFolderType' would list folders and 'ObjectiveGroupType' would list groups. 
        /// Group object type IDs that you can provide are available from the configuration. 
        /// </summary>
        [JsonProperty("definitionIds")]
        public string? DefinitionIds { get; set; }

        /// <summary>
        /// Set this to a value of “caveats” to request each record  also contains information about the 
        /// caveats on that record.
        /// </summary>
        [JsonProperty("expand")]
        public string? Expand { get; set; }

        /// <summary>
        /// Request groups whose name contains this string.
        /// </summary>
        [JsonProperty("name")]
        public string? Name { get; set; }

        /// <summary>
        /// Only applies if name is specified and 'recentlyUsed' is false. Restrict the groups tested for a 
        /// name match to those that are direct children of a specified parent folder. 
        /// </summary>
        [JsonProperty("parentId")]
        public string? ParentId { get; set; }

        /// <summary>
        /// Specify that the results for the call are given for a range of matching groups (instead of a 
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
        /// Order the groups by this field name (eg the localised name, id, or workflowType). The default is 
        /// ‘caption'.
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
