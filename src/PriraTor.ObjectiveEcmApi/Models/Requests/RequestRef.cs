using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Requests
{
    /// <summary>
    /// Request class for the 'ref' operation
    /// </summary>
    public class RequestRef
    {

        /// <summary>
        /// The item's ID.
        /// </summary>
        [JsonProperty("id")]
        public string? Id { get; set; }

        /// <summary>
        /// The URL for the item.
        /// </summary>
        [JsonProperty("ref")]
        public string? Ref { get; set; }

        /// <summary>
        /// The item's object type definition ID.
        /// </summary>
        [JsonProperty("type")]
        public string? Type { get; set; }
    }
}
