using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses;

/// <summary>
/// Object and ObjectType share ResponseAttributeObjectType, so each carries only $ref, href and id.
/// Type is a plain string and is not checked against the permitted values.
/// </summary>
public class ResponseAssociation
{
    /// <summary>The attribute</summary>
    [JsonProperty(PropertyName = "attribute")]
    public ResponseAttribute Attribute { get; set; }

    /// <summary>The associated case object</summary>
    [JsonProperty(PropertyName = "object")]
    public ResponseAttributeObjectType Object { get; set; }

    /// <summary>The type associated with the attribute</summary>
    [JsonProperty(PropertyName = "objectType")]
    public ResponseAttributeObjectType ObjectType { get; set; }

    /// <summary>
    /// The permitted values are CASE_TYPE, ROUTE, APPROVALS, AUDIT, RELATIONSHIP_TYPE and RELATIONSHIP
    /// </summary>
    [JsonProperty(PropertyName = "type")]
    public string Type { get; set; }
}
