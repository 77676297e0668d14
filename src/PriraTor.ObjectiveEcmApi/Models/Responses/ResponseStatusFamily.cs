using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PriraTor.ObjectiveEcmApi.Models.Responses;

/// <summary>
/// Serialized as the EnumMember string, for example ClientError as "CLIENT_ERROR", so members can
/// be renamed safely, but these strings must stay as they are; an unlisted string makes reading
/// throw.
/// </summary>
[JsonConverter(typeof(StringEnumConverter))]
public enum ResponseStatusFamily
{
    /// <summary>
    /// Request is being processed (100-199)
    /// </summary>
    [EnumMember(Value = "INFORMATIONAL")]
    Informational,
    
    /// <summary>
    /// Request successfully processed (200-299) 
    /// </summary>
    [EnumMember(Value = "SUCCESSFUL")]
    Successful,
    
    /// <summary>
    /// Request failed, but client needs to fulfill additional procedures (300-399)
    /// </summary>
    [EnumMember(Value = "REDIRECTION")]
    Redirection,
    
    /// <summary>
    /// Request cause is on the client side (400-499) 
    /// </summary>
    [EnumMember(Value = "CLIENT_ERROR")]
    ClientError,
    
    /// <summary>
    /// Error is on the server side (500-599)
    /// </summary>
    [EnumMember(Value = "SERVER_ERROR")]
    ServerError,
    
    /// <summary>
    /// Other status codes (600-999)
    /// </summary>
    [EnumMember(Value = "OTHER")]
    Other,
}
