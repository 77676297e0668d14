using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Requests
{
    /// <summary>
    /// A catalogue field and its new value.
    /// </summary>
    public class RequestField
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        /// <summary>
        /// Serialized by its runtime type, so strings, numbers and lists are all accepted.
        /// </summary>
        [JsonProperty(PropertyName = "value")]
        public object Value { get; set; }
    }
}
