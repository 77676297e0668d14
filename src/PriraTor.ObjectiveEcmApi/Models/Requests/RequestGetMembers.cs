using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Requests
{
    /// <summary>
    /// Request class for the 'get-members' operation
    /// </summary>
    public class RequestGetMembers
    {

        /// <summary>
        /// Comma-separated list of definition IDs. You can use this parameter to filter the returned 
        /// members by referring to the IDs of object type definitions. For example, specifying 
        /// 'ObjectiveRoleType' would list roles and 'ObjectiveUserType' would list users. Member object type 
        /// IDs that you can provide are available from the configuration.
        /// </summary>
        [JsonProperty("definitionIds")]
        public string? DefinitionIds { get; set; }

        /// <summary>
        /// Set this to a value of “roles” to request each record  also contains information about the  roles  
        /// for that member.
        /// </summary>
        [JsonProperty("expand")]
        public string? Expand { get; set; }

        /// <summary>
        /// If true, returned members will be explicitly assigned to the group. The default is false, 
        /// returning all effective members.
        /// </summary>
        [JsonProperty("explicit")]
        public bool Explicit { get; set; }

        /// <summary>
        /// Request members whose name contains this string.
        /// </summary>
        [JsonProperty("name")]
        public string? Name { get; set; }

        /// <summary>
        /// Specify that the results for the call are given for a range of matching members (instead of a 
        /// series of pages).
        /// </summary>
        [JsonProperty("range")]
        public string? Range { get; set; }

        /// <summary>
        /// Order the members by this field name (eg the localised name, id, or workflowType). The default is 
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
