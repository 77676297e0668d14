/*
 * Carries context data from the server: the instance database and domain, licence details, a user
 * and several flags and settings. Newtonsoft.Json fills each of these from the matching property
 * name.
 */
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses;

public class ResponseContext
{
    [JsonProperty(PropertyName = "contentExtensionBlacklist")]
    public string ContentExtensionBlacklist { get; set; }

    [JsonProperty(PropertyName = "emailDetectDuplicate")]
    public bool EmailDetectDuplicate { get; set; }

    [JsonProperty(PropertyName = "instance")]
    public ResponseDatabase Instance { get; set; }

    [JsonProperty(PropertyName = "instanceDomain")]
    public string InstanceDomain { get; set; }

    /// <summary>
    /// Both isPasswordRequiredForApproval and passwordRequiredForApproval are mapped on their own,
    /// and nothing here reconciles them, so callers must read whichever one the server sends.
    /// </summary>
    [JsonProperty(PropertyName = "isPasswordRequiredForApproval")]
    public bool IsPasswordRequiredForApproval { get; set; }

    [JsonProperty(PropertyName = "isSSO")] public bool IsSso { get; set; }

    [JsonProperty(PropertyName = "licenceInfo")]
    public ResponseLicenceInfo LicenceInfo { get; set; }

    [JsonProperty(PropertyName = "me")] public ResponseUser Me { get; set; }

    [JsonProperty(PropertyName = "nonCurrentInstance")]
    public bool NonCurrentInstance { get; set; }

    [JsonProperty(PropertyName = "openLatestOrPublished")]
    public string OpenLatestOrPublished { get; set; }

    [JsonProperty(PropertyName = "passwordRequiredForApproval")]
    public bool PasswordRequiredForApproval { get; set; }

    /// <summary>
    /// Held as a raw string; this class does not parse it.
    /// </summary>
    [JsonProperty(PropertyName = "settings")]
    public string Settings { get; set; }

    [JsonProperty(PropertyName = "type")] public string Type { get; set; }
}
