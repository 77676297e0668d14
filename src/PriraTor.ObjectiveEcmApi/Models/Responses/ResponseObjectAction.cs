/*
 * Describes one action that can be invoked on an object: its id, the URL and HTTP method to call,
 * a content type and its action type. Each is read verbatim as a string.
 */
#nullable enable
using System;
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses;

public class ResponseObjectAction
{
    [JsonProperty(PropertyName = "actionId")]
    public string ActionId { get; set; }

    [JsonProperty(PropertyName = "actionUrl")]
    public string ActionUrl { get; set; }

    [JsonProperty(PropertyName = "contentType")]
    public string ContentType { get; set; }

    [JsonProperty(PropertyName = "method")]
    public string Method { get; set; }

    [JsonProperty(PropertyName = "type")]
    public string Type { get; set; }
}
