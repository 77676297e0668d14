/*
 * Holds one name, type and value triple, all kept as strings as the JSON supplies them; each is
 * null when its key is absent.
 */
#nullable enable
using System;
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses;

public class ResponseMetadataItem
{
    [JsonProperty(PropertyName = "name")]
    public string? Name { get; set; }

    [JsonProperty(PropertyName = "type")]
    public string? Type { get; set; }

    [JsonProperty(PropertyName = "value")]
    public string? Value { get; set; }
}
