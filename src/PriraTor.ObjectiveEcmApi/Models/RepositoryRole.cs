using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models;

/// <summary>
/// The final calculated role of a user in the repository.
///
/// This represents the final role after the system has done its
/// calculations and applied all role requests.
/// </summary>
[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
public enum RepositoryRole
{
    /// <summary>
    /// Manager is 0, so it is the value of an unassigned RepositoryRole. The JSON form is the
    /// string.
    /// </summary>
    [EnumMember(Value = "MANAGER")]
    Manager,

    [EnumMember(Value = "CLERK")]
    Clerk,

    [EnumMember(Value = "STAFF")]
    Staff,

    [EnumMember(Value = "ARCHIVIST")]
    Archivist
}
