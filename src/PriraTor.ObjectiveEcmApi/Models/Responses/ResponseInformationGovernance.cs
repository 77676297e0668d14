/*
 * Binds nine licence options from JSON, each a ResponseLicenceOption under its own key. A key the
 * server omits leaves that property null, so each one needs a null check before its members are
 * read.
 */
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses;

public class ResponseInformationGovernance
{
    [JsonProperty(PropertyName = "aec")] 
    public ResponseLicenceOption Aec { get; set; }

    [JsonProperty(PropertyName = "approvals")]
    public ResponseLicenceOption Approvals { get; set; }

    [JsonProperty(PropertyName = "edm")] 
    public ResponseLicenceOption Edm { get; set; }

    [JsonProperty(PropertyName = "export")]
    public ResponseLicenceOption Export { get; set; }

    [JsonProperty(PropertyName = "offline")]
    public ResponseLicenceOption Offline { get; set; }

    [JsonProperty(PropertyName = "records")]
    public ResponseLicenceOption Records { get; set; }

    [JsonProperty(PropertyName = "replication")]
    public ResponseLicenceOption Replication { get; set; }

    [JsonProperty(PropertyName = "reporting")]
    public ResponseLicenceOption Reporting { get; set; }

    /// <summary>
    /// The C# name SharePointWeb binds from the camel-case key "sharePointWeb" only through this
    /// attribute.
    /// </summary>
    [JsonProperty(PropertyName = "sharePointWeb")]
    public ResponseLicenceOption SharePointWeb { get; set; }
}
