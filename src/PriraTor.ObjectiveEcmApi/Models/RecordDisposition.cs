/*
 * Lists the disposition states a record can carry. StringEnumConverter maps each one to and from
 * the upper-case string in its EnumMember attribute.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models;

/// <summary>
/// Describes the current control metadata on an object.
/// </summary>
[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
public enum RecordDisposition
{
    /// <summary>
    /// Members take implicit numeric values from 0 in declaration order, ending with None at 10.
    /// JSON uses the EnumMember strings, so reordering members changes numeric casts but not the
    /// serialised text.
    /// </summary>
    [EnumMember(Value = "ARCHIVED")]
    Archived,

    [EnumMember(Value = "DESTROYED")]
    Destroyed,

    [EnumMember(Value = "EXPORT")]
    Export,

    [EnumMember(Value = "RETURNED_TO_ORIGINATOR")]
    ReturnedToOriginator,

    [EnumMember(Value = "RETAINED")]
    Retained,

    [EnumMember(Value = "SENTENCED")]
    Sentenced,

    [EnumMember(Value = "TRANSFERRED")]
    Transferred,

    [EnumMember(Value = "REVIEW")]
    Review,

    [EnumMember(Value = "AWAITING_SENTENCING")]
    AwaitingSentencing,

    [EnumMember(Value = "EXPORTED_AND_DESTROYED")]
    ExportedAndDestroyed,

    [EnumMember(Value = "NONE")]
    None
}
