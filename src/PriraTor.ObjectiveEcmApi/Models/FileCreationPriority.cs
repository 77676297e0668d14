using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models;

/// <summary>
/// Priority of the file part file request.
/// </summary>
[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
public enum FileCreationPriority
{
    /// <summary>
    /// The explicit numbers matter only for integer casts. JSON writes the string names.
    /// </summary>
    [System.Runtime.Serialization.EnumMember(Value = "ROUTINE")]
    Routine = 0,

    [System.Runtime.Serialization.EnumMember(Value = "HIGH")]
    High = 1,

    [System.Runtime.Serialization.EnumMember(Value = "URGENT")]
    Urgent = 2
}
