using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models;

/// <summary>
/// The state of the file part. These
/// states serve as the replacement of the
/// simpler 'physicalState' and 'virtualState'
/// fields.
/// </summary>
[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
public enum FilePartState
{
    // File parts with a physical form
    [System.Runtime.Serialization.EnumMember(Value = "VIRTUAL")]
    Virtual = 0,       // A file part that is a copy of the master

    /// <summary>
    /// The numbers run from 0 to 7 without gaps and are fixed explicitly. The grouping comments
    /// describe categories only; JSON carries just the EnumMember strings.
    /// </summary>
    [System.Runtime.Serialization.EnumMember(Value = "PHYSICAL")]
    Physical = 1,      // The main copy of a part

    [System.Runtime.Serialization.EnumMember(Value = "PHYSICAL_NOT_CREATED")]
    PhysicalNotCreated = 2,   // The physical file is being created

    // File parts with no physical form
    [System.Runtime.Serialization.EnumMember(Value = "VIRTUAL_AWAITING_CONVERSION")]
    VirtualAwaitingConversion = 3, // The physical part is being converted to an electronic file

    // Rejection values
    [System.Runtime.Serialization.EnumMember(Value = "PHYSICAL_CREATION_REJECTED")]
    PhysicalCreationRejected = 4,

    /// <summary>
    /// Rejection is split over two members, so a check for a rejected part must test both.
    /// </summary>
    [System.Runtime.Serialization.EnumMember(Value = "PHYSICAL_CONVERSION_REJECTED")]
    PhysicalConversionRejected = 5,

    // Deletion values
    [System.Runtime.Serialization.EnumMember(Value = "PHYSICAL_DELETED")]
    PhysicalDeleted = 6,

    [System.Runtime.Serialization.EnumMember(Value = "VIRTUAL_NOT_CREATED")]
    VirtualNotCreated = 7,
}
