/*
 * Extends the hierarchy object with the fields a location reports: its barcode, its current
 * location, its home location and repository, and lists of keyword and rendition references.
 */
#nullable enable
using System.Collections.Generic;
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses;

public class ResponseLocation : ResponseHierarchyObject
{
    [JsonProperty(PropertyName = "barcode")]
    public string? Barcode { get; set; }

    [JsonProperty(PropertyName = "currentLocation")]
    public ResponseRef? CurrentLocation { get; set; }

    [JsonProperty(PropertyName = "homeLocation")]
    public ResponseRef? HomeLocation { get; set; }

    [JsonProperty(PropertyName = "homeRepository")]
    public ResponseRef? HomeRepository { get; set; }

    [JsonProperty(PropertyName = "href")]
    public string? Href { get; set; }

    [JsonProperty(PropertyName = "keyword")]
    public List<ResponseRef>? Keyword { get; set; }

    /// <summary>
    /// LinkCount is a plain int, so an absent key reads as zero links.
    /// </summary>
    [JsonProperty(PropertyName = "linkCount")]
    public int LinkCount { get; set; }

    [JsonProperty(PropertyName = "rendition")]
    public List<ResponseRef>? Rendition { get; set; }
}
