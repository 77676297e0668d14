/*
 * Carries a single method name for a JSON request body, written under the key "method".
 */
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Requests
{
    public class Request
    {
        [JsonProperty(PropertyName = "method")]
        public string Method { get; set; }
    }
}
