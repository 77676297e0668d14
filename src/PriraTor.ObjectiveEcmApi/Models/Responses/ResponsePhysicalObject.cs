/*
 * Extends the hierarchy object with physical item data. It carries the same properties as
 * ResponsePhysicalDocument plus a list of relationships. These are barcode and physical id,
 * locations and repositories, custodian, four dates, disposal schedule and disposition, a nested
 * ResponseFile, a link count and renditions.
 */
#nullable enable
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses;

public class ResponsePhysicalObject : ResponseHierarchyObject
{
    [JsonProperty(PropertyName = "barcode")]
    public string? Barcode { get; set; }

    [JsonProperty(PropertyName = "currentLocation")]
    public ResponseRef? CurrentLocation { get; set; }

    [JsonProperty(PropertyName = "currentRepository")]
    public ResponseRef? CurrentRepository { get; set; }

    [JsonProperty(PropertyName = "custodian")]
    public ResponseRef? Custodian { get; set; }

    /// <summary>
    /// These DateTime values cannot be null, so a missing key yields DateTime.MinValue; compare
    /// against it before treating a date as real.
    /// </summary>
    [JsonProperty(PropertyName = "dateAttachedToFilePart")]
    public DateTime DateAttachedToFilePart { get; set; }

    [JsonProperty(PropertyName = "dateDueBack")]
    public DateTime DateDueBack { get; set; }

    [JsonProperty(PropertyName = "dateLastReview")]
    public DateTime DateLastReview { get; set; }

    [JsonProperty(PropertyName = "dateLastUsed")]
    public DateTime DateLastUsed { get; set; }

    [JsonProperty(PropertyName = "disposalSchedule")]
    public ResponseRef? DisposalSchedule { get; set; }

    [JsonProperty(PropertyName = "disposition")]
    public string? Disposition { get; set; }

    [JsonProperty(PropertyName = "file")]
    public ResponseFile? File { get; set; }

    [JsonProperty(PropertyName = "homeLocation")]
    public ResponseRef? HomeLocation { get; set; }

    [JsonProperty(PropertyName = "homeRepository")]
    public ResponseRef? HomeRepository { get; set; }

    [JsonProperty(PropertyName = "href")]
    public string? Href { get; set; }

    [JsonProperty(PropertyName = "linkCount")]
    public int LinkCount { get; set; }

    [JsonProperty(PropertyName = "physicalId")]
    public string? PhysicalId { get; set; }

    /// <summary>
    /// Relationships are read from the singular relationship key into a list, as in
    /// ResponsePhysicalContainer.
    /// </summary>
    [JsonProperty(PropertyName = "relationship")]
    public List<ResponseRelationship>? Relationship { get; set; }

    /// <summary>
    /// Renditions uses the plural key, matching ResponsePhysicalDocument but not
    /// ResponsePhysicalContainer.
    /// </summary>
    [JsonProperty(PropertyName = "renditions")]
    public List<ResponseRef>? Renditions { get; set; }
}
