/*
 * Carries the sort and expand options for listing the subtypes of a definition and turns them into
 * query-string pairs. The keys match the JSON names.
 */
using System.Collections.Generic;
using PriraTor.ObjectiveEcmApi.Params;
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Options;

public class GetDefinitionsSubtypesByIdOptions
{
    [JsonProperty("expand")]
    public string Expand { get; set; }

    [JsonProperty("sortBy")]
    public string SortBy { get; set; }

    [JsonProperty("sortDirection")]
    public string SortDirection { get; set; }

    /// <summary>
    /// All three strings go to the builder whether or not they are set, and the builder decides
    /// which ones become pairs.
    /// </summary>
    public List<KeyValuePair<string, string>> ToQueryParams()
    {
        QueryParamsBuilder p = new QueryParamsBuilder();
        p.AddOptional("sortBy", SortBy);
        p.AddOptional("sortDirection", this.SortDirection);
        p.AddOptional("expand", Expand);
        return p.QueryParams;
    }
}
