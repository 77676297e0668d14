using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Requests
{
    /// <summary>
    /// Request class for the 'group-member' operation
    /// </summary>
    public class RequestGroupMember
    {

        /// <summary>
        /// The ID of the member you want to add.
        /// </summary>
        [JsonProperty("id")]
        public string? Id { get; set; }
    }
}
