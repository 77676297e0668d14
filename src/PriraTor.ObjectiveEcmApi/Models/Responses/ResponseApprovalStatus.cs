using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses;

/// <summary>Response containing the current approval status of an object.</summary>
public class ResponseApprovalStatus
{
    /// <summary>Denotes the date of when the approval was made</summary>
    [JsonProperty(PropertyName = "approvalDate")]
    public DateTime ApprovalDate { get; set; }

    /// <summary>The current approval state of the object</summary>
    [JsonProperty(PropertyName = "approvalState")]
    public ApprovalState ApprovalState { get; set; }

    /// <summary>A user description/comment on the object's state</summary>
    [JsonProperty(PropertyName = "description")]
    public string Description { get; set; }

    /// <summary>
    /// The total number of approvals required for the object to enter the current state.
    /// </summary>
    [JsonProperty(PropertyName = "requirement")]
    public int Requirement { get; set; }

    /// <summary>The user who initialised the approval process</summary>
    [JsonProperty(PropertyName = "submittedBy")]
    public ResponseRef SubmittedBy { get; set; }

    /// <summary>Denotes the date of when the object was submitted for approval</summary>
    [JsonProperty(PropertyName = "submittedDate")]
    public DateTime SubmittedDate { get; set; }

    /// <summary>The collection of votes provided by the approvers</summary>
    [JsonProperty(PropertyName = "votes")]
    public List<ResponseVote> Votes { get; set; }
}
