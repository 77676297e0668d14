/*
 * Vote states, carried in JSON as their upper-case EnumMember strings rather than numbers or
 * member names.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PriraTor.ObjectiveEcmApi.Models;

[JsonConverter(typeof(StringEnumConverter))]
public enum VoteState
{
    [EnumMember(Value = "WAITING")]
    Waiting,

    [EnumMember(Value = "APPROVED")]
    Approved,

    [EnumMember(Value = "REJECTED")]
    Rejected,
}
