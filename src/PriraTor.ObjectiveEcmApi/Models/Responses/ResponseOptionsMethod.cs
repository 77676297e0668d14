/*
 * Describes one operation from an options response: its action id and type, the URI and the return
 * type. Its ResponseOptionsRequest in turn lists the accepted body variants.
 */
#nullable enable
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses;

public class ResponseOptionsMethod
{
    [JsonProperty(PropertyName = "actionId")]
    public string ActionId { get; set; }

    [JsonProperty(PropertyName = "actionType")]
    public string ActionType { get; set; }

    [JsonProperty(PropertyName = "request")]
    public ResponseOptionsRequest Request { get; set; }

    [JsonProperty(PropertyName = "returnType")]
    public string ReturnType { get; set; }

    [JsonProperty(PropertyName = "uri")]
    public string Uri { get; set; }
}
