/*
 * Extends the hierarchy object with the data of a physical container. This covers barcode and
 * physical id, current and home location and repository, custodian, content and usage dates, and
 * disposition. It also holds catalogue field values with their views, and lists of links,
 * relationships and renditions.
 */
#nullable enable
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses;

public class ResponsePhysicalContainer : ResponseHierarchyObject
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
    /// The four dates are non-nullable DateTime values, so a missing key leaves DateTime.MinValue,
    /// which cannot be told apart from a real value of that date.
    /// </summary>
    [JsonProperty(PropertyName = "dateContentFrom")]
    public DateTime DateContentFrom { get; set; }

    [JsonProperty(PropertyName = "dateContentTo")]
    public DateTime DateContentTo { get; set; }

    [JsonProperty(PropertyName = "dateDueBack")]
    public DateTime DateDueBack { get; set; }

    [JsonProperty(PropertyName = "dateLastUsed")]
    public DateTime DateLastUsed { get; set; }

    [JsonProperty(PropertyName = "disposition")]
    public string? Disposition { get; set; }

    [JsonProperty(PropertyName = "dispositionStatus")]
    public string? DispositionStatus { get; set; }

    [JsonProperty(PropertyName = "field")]
    public List<ResponseCatalogueValue>? Field { get; set; }

    [JsonProperty(PropertyName = "fieldView")]
    public List<ResponseFieldView>? FieldView { get; set; }

    /// <summary>
    /// Here the file is a bare reference, unlike ResponsePhysicalDocument and
    /// ResponsePhysicalObject, which map the same key to a full ResponseFile.
    /// </summary>
    [JsonProperty(PropertyName = "file")]
    public ResponseRef? File { get; set; }

    [JsonProperty(PropertyName = "homeLocation")]
    public ResponseRef? HomeLocation { get; set; }

    [JsonProperty(PropertyName = "homeRepository")]
    public ResponseRef? HomeRepository { get; set; }

    [JsonProperty(PropertyName = "href")]
    public string? Href { get; set; }

    /// <summary>
    /// The keys link, relationship and rendition are singular even though each holds a list; the
    /// document and object types read renditions instead.
    /// </summary>
    [JsonProperty(PropertyName = "link")]
    public List<ResponseRef>? Link { get; set; }

    [JsonProperty(PropertyName = "physicalId")]
    public string? PhysicalId { get; set; }

    [JsonProperty(PropertyName = "relationship")]
    public List<ResponseRelationship>? Relationship { get; set; }

    [JsonProperty(PropertyName = "rendition")]
    public List<ResponseRef>? Rendition { get; set; }
}
