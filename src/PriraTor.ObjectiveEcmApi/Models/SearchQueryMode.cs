using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PriraTor.ObjectiveEcmApi.Models;

/// <summary>
/// Sent as the EnumMember string rather than the number, so reordering members changes nothing on
/// the wire, but editing a string changes what is sent.
/// </summary>
[JsonConverter(typeof(StringEnumConverter))]
public enum SearchQueryMode
{
    /// <summary>
    /// Search metadata with specified text queries
    /// </summary>
    [EnumMember(Value = "METADATA_TEXT_QUERY")]
    MetadataTextQuery,

    /// <summary>
    /// Combine metadata and specified text queries in search
    /// </summary>
    [EnumMember(Value = "COMBINED_TEXT_QUERY")]
    CombinedTextQuery,

    /// <summary>
    /// Combine metadata and text queries defined in search profile
    /// </summary>
    [EnumMember(Value = "COMBINED_TEXT_DATABASE_QUERY")]
    CombinedTextDatabaseQuery,
    
}
