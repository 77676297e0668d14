/*
 * Converts the filters for listing file parts into query-string pairs. Each string property is
 * passed to a QueryParamsBuilder under the same key as its JSON name, and the builder's list is
 * returned.
 */
using System.Collections.Generic;
using PriraTor.ObjectiveEcmApi.Params;
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Options;

public class GetFilepartsOptions
{
    [JsonProperty("expand")]
    public string Expand { get; set; }

    [JsonProperty("fileId")]
    public string FileId { get; set; }

    [JsonProperty("name")]
    public string Name { get; set; }

    [JsonProperty("recentlyUsedBy")]
    public string RecentlyUsedBy { get; set; }

    [JsonProperty("sortBy")]
    public string SortBy { get; set; }

    [JsonProperty("sortDirection")]
    public string SortDirection { get; set; }

    /// <summary>
    /// A new builder is created per call, so the returned list reflects only the current property
    /// values.
    /// </summary>
    public List<KeyValuePair<string, string>> ToQueryParams()
    {
        QueryParamsBuilder p = new QueryParamsBuilder();
        p.AddOptional("name", Name);
        p.AddOptional("recentlyUsedBy", RecentlyUsedBy);
        // FileId is passed as an opaque string; no format is checked here.
        p.AddOptional("fileId", FileId);
        p.AddOptional("sortBy", SortBy);
        p.AddOptional("sortDirection", this.SortDirection);
        p.AddOptional("expand", Expand);
        return p.QueryParams;
    }
}
