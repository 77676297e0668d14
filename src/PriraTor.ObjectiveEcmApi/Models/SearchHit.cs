/*
 * Pairs a reference to one matched object with its search score.
 */
using Newtonsoft.Json;
using PriraTor.ObjectiveEcmApi.Models.Responses;

namespace PriraTor.ObjectiveEcmApi.Models;

public class SearchHit
{
    [JsonProperty("result")] public ResponseRef Result { get; set; }

    [JsonProperty("score")] public double Score { get; set; }
}
