/*
 * Newtonsoft.Json maps an advanced search response onto these properties, with each hit held as a
 * SearchHit.
 */
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses;

public class ResponseAdvancedSearch
{
    [JsonProperty("dateExecuted")] public DateTime DateExecuted { get; set; }

    [JsonProperty("type")] public string Type { get; set; }

    [JsonProperty("hitCount")] public int HitCount { get; set; }

    [JsonProperty("hits")] public List<SearchHit> Hits { get; set; }
}
