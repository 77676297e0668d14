/*
 * HTTP-style status entry: a family value, the reason phrase text and the integer status code,
 * which is 0 when the key is absent.
 */
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses
{
    public class ResponseStatusType
    {
        [JsonProperty(PropertyName = "family")]
        public ResponseStatusFamily Family { get; set; }

        [JsonProperty(PropertyName = "reasonPhrase")]
        public string ReasonPhrase { get; set; }

        [JsonProperty(PropertyName = "statusCode")]
        public int StatusCode { get; set; }
    }
}
