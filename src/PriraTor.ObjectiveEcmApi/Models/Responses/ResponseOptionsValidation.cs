/*
 * Holds validation limits for one property; an absent maxLength reads as 0 and an absent
 * multivalue flag as false.
 */
#nullable enable
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses;

public class ResponseOptionsValidation
{
    [JsonProperty(PropertyName = "maxLength")]
    public int MaxLength { get; set; }

    [JsonProperty(PropertyName = "multivalue")]
    public bool Multivalue { get; set; }
}
