using PriraTor.ObjectiveEcmApi.Models.Responses;
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models;

/// <summary>
/// Represents the approval state of the approval step being examined in a <see cref="ResponseWorkflow"/> object.
/// </summary>
[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
public enum ApprovalState
{
    /// <summary>
    /// The EnumMember strings are the values on the wire. Renaming a member does not change its
    /// JSON form.
    /// </summary>
    [System.Runtime.Serialization.EnumMember(Value = "WAITING")]
    Waiting,

    [System.Runtime.Serialization.EnumMember(Value = "APPROVED")]
    Approved,

    [System.Runtime.Serialization.EnumMember(Value = "REJECTED")]
    Rejected
}
