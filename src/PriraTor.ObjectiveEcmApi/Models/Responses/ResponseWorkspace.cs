/*
 * Carries only a workspace type string read from the JSON.
 */
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses
{
    public class ResponseWorkspace
    {
        [JsonProperty(PropertyName = "type")]
        public string Type { get; set; }
    }
}
