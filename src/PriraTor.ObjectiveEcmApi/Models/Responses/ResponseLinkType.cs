/*
 * Carries a link type's reference fields, its name and its behaviour number as read from JSON.
 */
#nullable enable
using System;
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses;

public class ResponseLinkType
{
    [JsonProperty(PropertyName = "$ref")]
    public string? Ref { get; set; }

    [JsonProperty(PropertyName = "href")]
    public string? Href { get; set; }

    [JsonProperty(PropertyName = "id")]
    public string? Id { get; set; }

    [JsonProperty(PropertyName = "name")]
    public string? Name { get; set; }

    /// <summary>
    /// This int takes 0 when the key is missing, while a JSON null here makes Newtonsoft.Json raise
    /// an error rather than store 0.
    /// </summary>
    [JsonProperty(PropertyName = "numLinkBehaviour")]
    public int NumLinkBehaviour { get; set; }

    [JsonProperty(PropertyName = "type")]
    public string? Type { get; set; }
}
