using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models;

/// <summary>
/// Represents how the rendition was created and determines if it is the master.
/// </summary>
[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
public enum RenditionType
{
    /// <summary>
    /// Wire strings are upper case and are matched only through these EnumMember values.
    /// </summary>
    [System.Runtime.Serialization.EnumMember(Value = "SYSTEM")]
    System,

    [System.Runtime.Serialization.EnumMember(Value = "AUTOMATIC")]
    Automatic,

    [System.Runtime.Serialization.EnumMember(Value = "MANUAL")]
    Manual,
}
