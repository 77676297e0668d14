/*
 * Defines the common shape of a full object response on top of the reference fields inherited from
 * ResponseRef: audit data, ancestry, ownership, security, relationships and display field values.
 * Subtypes such as ResponseNumberSeries and ResponseObjectType add their own fields.
 * Newtonsoft.Json fills all of them from the matching JSON keys.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses;

/// <summary>
/// The debugger display reads Id and Type, which this class inherits, together with its own Name.
/// </summary>
[DebuggerDisplay( "Id={Id} Type={Type} Name={Name}" )]
public class ResponseMainObject : ResponseRef
{
    /// <summary>
    /// Holds the same key as the JsonProperty on Security, so code that names the security property
    /// by string stays in step with the mapping. Changing one without the other splits them apart.
    /// </summary>
    public const string SecurityProperty = "security";

    [JsonProperty(PropertyName = "ancestors")]
    public IList<ResponseRef>? Ancestors { get; set; }

    [JsonProperty(PropertyName = "auditEvents")]
    public IList<ResponseRef>? AuditEvents { get; set; }

    [JsonProperty(PropertyName = "comment")]
    public string Comment { get; set; }

    [JsonProperty(PropertyName = "createdBy")]
    public ResponseRef? CreatedBy { get; set; }

    /// <summary>
    /// Both dates are non-nullable, so an absent key leaves DateTime.MinValue rather than null.
    /// </summary>
    [JsonProperty(PropertyName = "dateCreated")]
    public DateTime DateCreated { get; set; }

    [JsonProperty(PropertyName = "dateUpdated")]
    public DateTime DateUpdated { get; set; }

    [JsonProperty(PropertyName = "definition")]
    public ResponseRef? Definition { get; set; }

    [JsonProperty(PropertyName = "deleted")]
    public bool Deleted { get; set; }

    [JsonProperty(PropertyName = "displayFieldValues")]
    public IList<ResponseFieldValue>? DisplayFieldValues { get; set; }

    [JsonProperty(PropertyName = "$etag")]
    public string Etag { get; set; }

    [JsonProperty(PropertyName = "expanded")]
    public bool Expanded { get; set; }

    /// <summary>
    /// Typed as object, so Newtonsoft.Json fills it with whatever JSON token arrives, such as a
    /// JObject or JArray, and callers must inspect its shape.
    /// </summary>
    [JsonProperty(PropertyName = "extenders")]
    public object? Extenders { get; set; }

    [JsonProperty(PropertyName = "iconRef")]
    public string? IconRef { get; set; }

    [JsonProperty(PropertyName = "instance")]
    public ResponseRef? Instance { get; set; }

    [JsonProperty(PropertyName = "$lastModified")]
    public string LastModified { get; set; }

    [JsonProperty(PropertyName = "links")]
    public List<ResponseRef>? Links { get; set; }

    [JsonProperty(PropertyName = "name")]
    public string Name { get; set; }

    [JsonProperty(PropertyName = "note")]
    public string Note { get; set; }

    [JsonProperty(PropertyName = "owner")]
    public ResponseRef? Owner { get; set; }

    [JsonProperty(PropertyName = "relationships")]
    public IList<ResponseRelationship>? Relationships { get; set; }

    [JsonProperty(PropertyName = "restricted")]
    public bool Restricted { get; set; }

    [JsonProperty(PropertyName = "security")]
    public ResponseRef? Security { get; set; }

    [JsonProperty(PropertyName = "updatedBy")]
    public ResponseRef? UpdatedBy { get; set; }
}
