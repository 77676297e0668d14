/*
 * Collects the optional filters for listing coauthors and turns them into query-string pairs.
 * ToQueryParams hands every property to a new QueryParamsBuilder under the same key as its
 * JsonProperty name, then returns the builder's list.
 */
using System.Collections.Generic;
using PriraTor.ObjectiveEcmApi.Params;
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Options;

public class GetCoauthorsOptions
{
    [JsonProperty("expand")]
    public string Expand { get; set; }

    [JsonProperty("recentlyCoauthoredWith")]
    public string RecentlyCoauthoredWith { get; set; }

    [JsonProperty("sortBy")]
    public string SortBy { get; set; }

    [JsonProperty("sortDirection")]
    public string SortDirection { get; set; }

    /// <summary>
    /// A new builder is made on every call, so calling twice never carries pairs over from an
    /// earlier call.
    /// </summary>
    public List<KeyValuePair<string, string>> ToQueryParams()
    {
        QueryParamsBuilder p = new QueryParamsBuilder();
        p.AddOptional("sortDirection", this.SortDirection);
        p.AddOptional("expand", Expand);
        p.AddOptional("recentlyCoauthoredWith", RecentlyCoauthoredWith);
        p.AddOptional("sortBy", SortBy);
        return p.QueryParams;
    }
}
