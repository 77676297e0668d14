/*
 * Groups three licence options, which Newtonsoft.Json reads from the ldap, nt and sso properties
 * of a response.
 */
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses;

public class ResponseAuthentication
{
    [JsonProperty(PropertyName = "ldap")] public ResponseLicenceOption Ldap { get; set; }

    [JsonProperty(PropertyName = "nt")] public ResponseLicenceOption Nt { get; set; }

    [JsonProperty(PropertyName = "sso")] public ResponseLicenceOption Sso { get; set; }
}
