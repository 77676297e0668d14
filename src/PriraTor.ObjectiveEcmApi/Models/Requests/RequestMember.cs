using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Requests
{
    /// <summary>
    /// Request class for the 'member' operation
    /// </summary>
    public class RequestMember
    {

        /// <summary>
        /// ID of the member to add to the group.
        /// </summary>
        [JsonProperty("memberId")]
        public string? MemberId { get; set; }
    }
}
