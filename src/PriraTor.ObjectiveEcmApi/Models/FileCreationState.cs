using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models;

/// <summary>
/// The state of the file request. These
/// states are continuously updated by the
/// Objective Server while the creation request
/// is being fulfilled.
/// </summary>
[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
public enum FileCreationState
{
    /// <summary>
    /// The integers are fixed explicitly so casts and stored numbers stay stable if members are
    /// reordered. The server exchanges the strings.
    /// </summary>
    [System.Runtime.Serialization.EnumMember(Value = "VIRTUAL")]
    Virtual = 0,        // File is now fully electronic

    [System.Runtime.Serialization.EnumMember(Value = "PHYSICAL")]
    Physical = 1,       // File is now fully physical

    [System.Runtime.Serialization.EnumMember(Value = "PHYSICAL_REQUEST")]
    PhysicalRequest = 2, // A partially physical file

    [System.Runtime.Serialization.EnumMember(Value = "VIRTUAL_REQUEST")]
    VirtualRequest = 3,  // A partially electronic file

    [System.Runtime.Serialization.EnumMember(Value = "REJECTED")]
    Rejected = 4,         // Part of the request has been rejected
}
