using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Requests
{
    /// <summary>
    /// Request class for the 'role' operation
    /// </summary>
    public class RequestRole
    {

        /// <summary>
        /// Description for the role.
        /// </summary>
        [JsonProperty("comment")]
        public string? Comment { get; set; }

        /// <summary>
        /// Name of the role.
        /// </summary>
        [JsonProperty("name")]
        public string? Name { get; set; }

        /// <summary>
        /// The type of role, which can be ‘regular’ or ‘financial’.
        /// </summary>
        [JsonProperty("roleType")]
        public string? RoleType { get; set; }
    }
}
