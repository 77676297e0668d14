using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models;

/// <summary>
/// An enumeration representing the subsystem that performed an audited action.
/// This controls what privilege is required to read or download the audit log.
/// </summary>
[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
public enum AuditSubsystem
{
    /// <summary>
    /// Serialised as these upper-case strings. A string not listed here makes deserialising the
    /// enclosing object fail.
    /// </summary>
    [EnumMember(Value = "FOUNDATIONS")]
    Foundations,

    [EnumMember(Value = "RECORDS")]
    Records,

    [EnumMember(Value = "WORKFLOW")]
    Workflow,

    [EnumMember(Value = "WEB")]
    Web
}
