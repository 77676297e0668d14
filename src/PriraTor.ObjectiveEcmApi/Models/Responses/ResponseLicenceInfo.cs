/*
 * Holds the deserialized licence report, with one property per licensed area. Newtonsoft.Json
 * fills each from the JSON key named on it. Each area is a nested response object, so reading a
 * flag means walking down, for example Mail.OutlookMailCapture.Licensed.
 */
#nullable enable
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses;

public class ResponseLicenceInfo
{
    [JsonProperty(PropertyName = "authentication")]
    public ResponseAuthentication Authentication { get; set; }

    [JsonProperty(PropertyName = "drawingsIntegration")]
    public ResponseDrawingsIntegration DrawingsIntegration { get; set; }

    /// <summary>
    /// Enterprise is the only area here typed directly as a single licence flag rather than as a
    /// group of flags.
    /// </summary>
    [JsonProperty(PropertyName = "enterprise")]
    public ResponseLicenceOption Enterprise { get; set; }

    [JsonProperty(PropertyName = "informationGovernance")]
    public ResponseInformationGovernance InformationGovernance { get; set; }

    [JsonProperty(PropertyName = "mail")]
    public ResponseMail Mail { get; set; }

    [JsonProperty(PropertyName = "processGovernance")]
    public ResponseProcessGovernance ProcessGovernance { get; set; }

    [JsonProperty(PropertyName = "publishing")]
    public ResponsePublishing Publishing { get; set; }
}
