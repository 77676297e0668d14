using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Requests
{
    /// <summary>
    /// Request class for the 'parent' operation
    /// </summary>
    public class RequestMove
    {

        /// <summary>
        /// The ID of the object to move to.
        /// </summary>
        [JsonProperty("parentId")]
        public string? ParentId { get; set; }
    }
}
