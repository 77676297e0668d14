using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses;

/// <summary>Contains metadata of an approval specification.</summary>
public class ResponseApprovalSpec
{
    /// <summary>A reference to the underlying REST resource</summary>
    [JsonProperty(PropertyName = "$ref")]
    public string Ref { get; set; }

    /// <summary>The source of the approval specification</summary>
    [JsonProperty(PropertyName = "approvalSpecSource")]
    public ResponseRef ApprovalSpecSource { get; set; }

    /// <summary>The approvers required to approve or deny the object</summary>
    [JsonProperty(PropertyName = "approvers")]
    public List<ResponseRef> Approvers { get; set; }

    /// <summary>Gets or sets the href</summary>
    [JsonProperty(PropertyName = "href")]
    public string Href { get; set; }

    /// <summary>Gets or sets the id</summary>
    [JsonProperty(PropertyName = "id")]
    public string Id { get; set; }

    /// <summary>The minimum number of approvers required</summary>
    [JsonProperty(PropertyName = "numMinApprovers")]
    public int NumMinApprovers { get; set; }

    /// <summary>The number of days before a reminder should be sent</summary>
    [JsonProperty(PropertyName = "remindAfter")]
    public string RemindAfter { get; set; }

    /// <summary>Gets or sets the type</summary>
    [JsonProperty(PropertyName = "type")]
    public string Type { get; set; }

    /// <summary>The type of approval required</summary>
    [JsonProperty(PropertyName = "typeApproval")]
    public string TypeApproval { get; set; }

    /// <summary>Return the workflow associated with this approval specification</summary>
    [JsonProperty(PropertyName = "workflow")]
    public ResponseRef Workflow { get; set; }
}
