using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses;

/// <summary>Information about the API</summary>
public class ResponseApi
{
    /// <summary>
    /// Indicates whether or not a single sign on service has been configured on the ECM Server g
    /// </summary>
    [JsonProperty(PropertyName = "ssoEnabled")]
    public bool SsoEnabled { get; set; }
}
