/*
 * Turns the filters for listing a group's memberships into query-string pairs. It carries the same
 * options as the members listing except definitionId, and each one is keyed by its JSON name.
 */
using System.Collections.Generic;
using PriraTor.ObjectiveEcmApi.Params;
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Options;

public class GetGroupsMembershipByIdOptions
{
    [JsonProperty("expand")]
    public string Expand { get; set; }

    /// <summary>
    /// Has a false default; there is no separate "not specified" state.
    /// </summary>
    [JsonProperty("explicit")]
    public bool Explicit { get; set; }

    [JsonProperty("name")]
    public string Name { get; set; }

    [JsonProperty("sortBy")]
    public string SortBy { get; set; }

    [JsonProperty("sortDirection")]
    public string SortDirection { get; set; }

    /// <summary>
    /// All five values are passed whether or not they are set.
    /// </summary>
    public List<KeyValuePair<string, string>> ToQueryParams()
    {
        QueryParamsBuilder p = new QueryParamsBuilder();
        p.AddOptional("explicit", Explicit);
        p.AddOptional("sortDirection", this.SortDirection);
        p.AddOptional("expand", Expand);
        p.AddOptional("name", Name);
        p.AddOptional("sortBy", SortBy);
        return p.QueryParams;
    }
}
