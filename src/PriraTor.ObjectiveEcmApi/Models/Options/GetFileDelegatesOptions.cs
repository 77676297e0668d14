/*
 * Turns the filters for listing file delegates into query-string pairs. Each of the five strings
 * is handed to a new QueryParamsBuilder under its JsonProperty name.
 */
using System.Collections.Generic;
using PriraTor.ObjectiveEcmApi.Params;
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Options;

public class GetFileDelegatesOptions
{
    [JsonProperty("delegateId")]
    public string DelegateId { get; set; }

    [JsonProperty("expand")]
    public string Expand { get; set; }

    [JsonProperty("name")]
    public string Name { get; set; }

    [JsonProperty("sortBy")]
    public string SortBy { get; set; }

    [JsonProperty("sortDirection")]
    public string SortDirection { get; set; }

    /// <summary>
    /// Every property is passed, whether set or not. The builder decides which of them become
    /// pairs.
    /// </summary>
    public List<KeyValuePair<string, string>> ToQueryParams()
    {
        QueryParamsBuilder p = new QueryParamsBuilder();
        p.AddOptional("name", Name);
        p.AddOptional("sortBy", SortBy);
        p.AddOptional("sortDirection", this.SortDirection);
        p.AddOptional("expand", Expand);
        p.AddOptional("delegateId", DelegateId);
        return p.QueryParams;
    }
}
