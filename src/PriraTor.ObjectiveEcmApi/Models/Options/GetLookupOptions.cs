/*
 * Holds the filters for a lookup request and turns them into query-string pairs. Each of the seven
 * string properties is passed to a new QueryParamsBuilder under the same key as its JsonProperty
 * name.
 */
using System.Collections.Generic;
using PriraTor.ObjectiveEcmApi.Params;
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Options;

public class GetLookupOptions
{
    [JsonProperty("definitionId")]
    public string DefinitionId { get; set; }

    [JsonProperty("expand")]
    public string Expand { get; set; }

    /// <summary>
    /// Extension is passed unchanged as a string, so any formatting is up to the caller.
    /// </summary>
    [JsonProperty("extension")]
    public string Extension { get; set; }

    [JsonProperty("name")]
    public string Name { get; set; }

    [JsonProperty("recentlyUsedBy")]
    public string RecentlyUsedBy { get; set; }

    [JsonProperty("sortBy")]
    public string SortBy { get; set; }

    [JsonProperty("sortDirection")]
    public string SortDirection { get; set; }

    /// <summary>
    /// Each call builds a separate list, so changing a property afterwards does not alter a list
    /// that was already returned.
    /// </summary>
    public List<KeyValuePair<string, string>> ToQueryParams()
    {
        QueryParamsBuilder p = new QueryParamsBuilder();
        p.AddOptional("definitionId", DefinitionId);
        p.AddOptional("extension", Extension);
        p.AddOptional("sortDirection", this.SortDirection);
        p.AddOptional("expand", Expand);
        p.AddOptional("name", Name);
        p.AddOptional("recentlyUsedBy", RecentlyUsedBy);
        p.AddOptional("sortBy", SortBy);
        return p.QueryParams;
    }
}
