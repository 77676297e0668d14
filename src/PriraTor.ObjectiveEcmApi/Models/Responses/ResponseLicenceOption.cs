/*
 * Wraps one licence flag; a missing "licensed" key leaves it false.
 */
#nullable enable
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses;

public class ResponseLicenceOption
{
    [JsonProperty(PropertyName = "licensed")]
    public bool Licensed { get; set; }
}
