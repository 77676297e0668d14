using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Requests
{
    /// <summary>
    /// Request class for the 'get-membership' operation
    /// </summary>
    public class RequestGetMembership
    {

        /// <summary>
        /// Set this to a value of “roles” to request each record  also contains information about the  roles  
        /// for that member.
        /// </summary>
        [JsonProperty("expand")]
        public string? Expand { get; set; }

        /// <summary>
        /// If true, returned groups will be explicitly assigned to the member. The default is false, 
        /// returning all effective groups.
        /// </summary>
        [JsonProperty("explicit")]
        public bool Explicit { get; set; }

        /// <summary>
        /// Request groups whose name contains this string.
        /// </summary>
        [JsonProperty("name")]
        public string? Name { get; set; }

        /// <summary>
        /// Specify that the results for the call are given for a range of matching groups (instead of a 
        /// series of pages).
        /// </summary>
        [JsonProperty("range")]
        public string? Range { get; set; }

        /// <summary>
        /// Order the groups by this field name (eg the localised name or id). The default is ‘caption'.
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
