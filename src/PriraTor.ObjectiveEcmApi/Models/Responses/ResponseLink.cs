/*
 * Describes a link between two objects as deserialized from JSON. Each end is given as a
 * reference, a version reference and a stowed flag, alongside the link's type and note.
 */
#nullable enable
using System;
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses;

public class ResponseLink
{
    [JsonProperty(PropertyName = "$ref")]
    public string? Ref { get; set; }

    [JsonProperty(PropertyName = "href")]
    public string? Href { get; set; }

    [JsonProperty(PropertyName = "id")]
    public string? Id { get; set; }

    [JsonProperty(PropertyName = "linkType")]
    public ResponseRef? LinkType { get; set; }

    /// <summary>
    /// The bool flags here default to false when their keys are absent from the JSON, so an absent
    /// key reads the same as an explicit false.
    /// </summary>
    [JsonProperty(PropertyName = "lockedToVersion")]
    public bool LockedToVersion { get; set; }

    [JsonProperty(PropertyName = "note")]
    public string? Note { get; set; }

    [JsonProperty(PropertyName = "source")]
    public ResponseRef? Source { get; set; }

    [JsonProperty(PropertyName = "sourceStowed")]
    public bool SourceStowed { get; set; }

    [JsonProperty(PropertyName = "sourceVersion")]
    public ResponseRef? SourceVersion { get; set; }

    [JsonProperty(PropertyName = "systemLink")]
    public bool SystemLink { get; set; }

    /// <summary>
    /// Target, TargetVersion and TargetStowed mirror the three source properties for the other end
    /// of the link.
    /// </summary>
    [JsonProperty(PropertyName = "target")]
    public ResponseRef? Target { get; set; }

    [JsonProperty(PropertyName = "targetStowed")]
    public bool TargetStowed { get; set; }

    [JsonProperty(PropertyName = "targetVersion")]
    public ResponseRef? TargetVersion { get; set; }

    [JsonProperty(PropertyName = "type")]
    public string? Type { get; set; }
}
