using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PriraTor.ObjectiveEcmApi.Models;

/// <summary>
/// Written as "ASC" or "DESC"; neither the member name nor its number is sent.
/// </summary>
[JsonConverter(typeof(StringEnumConverter))]
public enum SortDirection
{
    /// <summary>
    /// Sort search results ascending
    /// </summary>
    [EnumMember(Value = "ASC")]
    Asc,

    /// <summary>
    /// Sort the search results descending 
    /// </summary>
    [EnumMember(Value = "DESC")]
    Desc,
}
