/*
 * Binds a reference string from the literal "$ref" key together with an internal name string.
 */
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses;

public class ResponseIntegrationConfig
{
    [JsonProperty(PropertyName = "$ref")] 
    public string Ref { get; set; }

    [JsonProperty(PropertyName = "internalName")]
    public string InternalName { get; set; }
}
