/*
 * Lists the kinds of property. StringEnumConverter maps each one to and from the upper-case string
 * in its EnumMember attribute, such as REFERENCE_LIST for ReferenceList.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models;

/// <summary>
/// The kind of a property.
/// </summary>
[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
public enum PropertyType
{
    [EnumMember(Value = "IDENTIFIER")]
    Identifier,

    [EnumMember(Value = "VALUE")]
    Value,

    [EnumMember(Value = "REFERENCE")]
    Reference,

    [EnumMember(Value = "REFERENCE_LIST")]
    ReferenceList,

    [EnumMember(Value = "SYNTHETIC")]
    Synthetic,

    [EnumMember(Value = "PROPERTY_GROUP")]
    PropertyGroup
}
