using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses;

/// <summary>
/// The ResponseRef members are null when the event has no such object. That covers both additional
/// objects, File, Initiator and Instance. DateEvent is a non-nullable DateTime, so an omitted
/// dateEvent reads as DateTime.MinValue rather than null. Restricted and TargetStowed read as false
/// when omitted. FieldValue and the strings read as null, not empty. Check these before use, since
/// the same class describes every event kind.
/// </summary>
public class ResponseAuditEvent
{
    /// <summary>Represents a reference to an object.</summary>
    [JsonProperty(PropertyName = "$ref")]
    public string Ref { get; set; }

    /// <summary>The first affected object if applicable</summary>
    [JsonProperty(PropertyName = "additionalObjectOne")]
    public ResponseRef AdditionalObjectOne { get; set; }

    /// <summary>The second affected object if applicable</summary>
    [JsonProperty(PropertyName = "additionalObjectTwo")]
    public ResponseRef AdditionalObjectTwo { get; set; }

    /// <summary>Comments associated with the event if applicable</summary>
    [JsonProperty(PropertyName = "comment")]
    public string Comment { get; set; }

    /// <summary>The date time of when the event occurred</summary>
    [JsonProperty(PropertyName = "dateEvent")]
    public DateTime DateEvent { get; set; }

    /// <summary>The type of event</summary>
    [JsonProperty(PropertyName = "event")]
    public string Event { get; set; }

    /// <summary>The collection of model types (fields) associated with the object.</summary>
    [JsonProperty(PropertyName = "fieldValue")]
    public List<ModelType> FieldValue { get; set; }

    /// <summary>The file created if the event type was DOWNLOAD</summary>
    [JsonProperty(PropertyName = "file")]
    public ResponseRef File { get; set; }

    /// <summary>Gets or sets the href</summary>
    [JsonProperty(PropertyName = "href")]
    public string Href { get; set; }

    /// <summary>Gets or sets the id</summary>
    [JsonProperty(PropertyName = "id")]
    public string Id { get; set; }

    /// <summary>The user who initiated the event if applicable</summary>
    [JsonProperty(PropertyName = "initiator")]
    public ResponseRef Initiator { get; set; }

    /// <summary>The ECM Server instance the data pertains to</summary>
    [JsonProperty(PropertyName = "instance")]
    public ResponseRef Instance { get; set; }

    /// <summary>The subject of the event</summary>
    [JsonProperty(PropertyName = "object")]
    public ResponseRef Object { get; set; }

    /// <summary>Restricted</summary>
    [JsonProperty(PropertyName = "restricted")]
    public bool Restricted { get; set; }

    /// <summary>The audit type</summary>
    [JsonProperty(PropertyName = "subsystem")]
    public AuditSubsystem Subsystem { get; set; }

    /// <summary>True if the subject was stowed at the time of audit</summary>
    [JsonProperty(PropertyName = "targetStowed")]
    public bool TargetStowed { get; set; }

    /// <summary>Gets or sets the type</summary>
    [JsonProperty(PropertyName = "type")]
    public string Type { get; set; }
}
