using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Requests
{
    /// <summary>
    /// Request class for the 'get-users' operation
    /// </summary>
    public class RequestGetUsers
    {

        /// <summary>
        /// Set to false to have results included users that are not active, because they have been archived.
        /// Only authenticated users with administrative privileges are affected by this option. The default is for only active
        /// users to be returned.
        /// </summary>
        [JsonProperty("active")]
        public bool Active { get; set; }

        /// <summary>
        /// Set these to a boolean value to filter out those users that do not have the 
        /// relevant privilege level for that type. These only apply to feedback actions.
        /// </summary>
        [JsonProperty("canUseInactiveCaveats")]
        public bool CanUseInactiveCaveats { get; set; }

        /// <summary>
        /// Set these to a boolean value to filter out those users that do not have the 
        /// relevant privilege level for that type. These only apply to feedback actions.
        /// </summary>
        [JsonProperty("canUseInactiveClassifications")]
        public bool CanUseInactiveClassifications { get; set; }

        /// <summary>
        /// Set this to a value of “roles” to request each record  also contains information about the  roles  
        /// for that member.
        /// </summary>
        [JsonProperty("expand")]
        public string? Expand { get; set; }

        /// <summary>
        /// To filter users by more wide reaching configurations. Leave the parameter 
        /// off to default to no filter, or add ‘createObjects’ to filter by users who can create objects. 
        /// </summary>
        [JsonProperty("filter")]
        public string? Filter { get; set; }

        /// <summary>
        /// Comma-separated list of group IDs. You can use this parameter to restrict the returned 
        /// users to members of the specified groups.
        /// </summary>
        [JsonProperty("memberOf")]
        public string? MemberOf { get; set; }

        /// <summary>
        /// Request users whose name contains this string.
        /// </summary>
        [JsonProperty("name")]
        public string? Name { get; set; }

        /// <summary>
        /// Request users whose primary group is the group with this id.
        /// </summary>
        [JsonProperty("primaryGroup")]
        public string? PrimaryGroup { get; set; }

        /// <summary>
        /// Specify that the results for the call are given for a range of matching users (instead of a 
        /// series of pages). 
        /// </summary>
        [JsonProperty("range")]
        public string? Range { get; set; }

        /// <summary>
        /// Order the users by this field name (eg the localised name or id). The default is ‘caption'.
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
