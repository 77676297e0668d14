using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Requests
{
    /// <summary>
    /// Request class for the 'role' operation
    /// </summary>
    public class RequestRoleAssignment
    {

        /// <summary>
        /// Value of true to assign the user or group with an ID specified 
        /// elsewhere as member of this role.
        /// </summary>
        [JsonProperty("assignee")]
        public string? Assignee { get; set; }

        /// <summary>
        /// The ID of the user or group that this assignment applies to.
        /// </summary>
        [JsonProperty("id")]
        public string? Id { get; set; }
    }
}
