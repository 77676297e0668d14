/*
 * Gathers the filters for listing groups and converts them into query-string pairs. Nine strings
 * and the ActiveCaveat flag are each given to a QueryParamsBuilder, in property order, under the
 * key their JsonProperty attribute uses.
 */
using System.Collections.Generic;
using PriraTor.ObjectiveEcmApi.Params;
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Options;

public class GetGroupsOptions
{
    /// <summary>
    /// This bool always holds a value, and false is the default when the caller leaves it alone.
    /// </summary>
    [JsonProperty("activeCaveat")]
    public bool ActiveCaveat { get; set; }

    [JsonProperty("assignableBy")]
    public string AssignableBy { get; set; }

    /// <summary>
    /// Although the name is plural, this is one string and is passed on unchanged. Any joining of
    /// several ids has to be done by the caller.
    /// </summary>
    [JsonProperty("definitionIds")]
    public string DefinitionIds { get; set; }

    [JsonProperty("expand")]
    public string Expand { get; set; }

    [JsonProperty("name")]
    public string Name { get; set; }

    [JsonProperty("parentId")]
    public string ParentId { get; set; }

    /// <summary>
    /// Range is an unvalidated string here and goes to the builder as is.
    /// </summary>
    [JsonProperty("range")]
    public string Range { get; set; }

    [JsonProperty("recentlyUsedBy")]
    public string RecentlyUsedBy { get; set; }

    [JsonProperty("sortBy")]
    public string SortBy { get; set; }

    [JsonProperty("sortDirection")]
    public string SortDirection { get; set; }

    public List<KeyValuePair<string, string>> ToQueryParams()
    {
        // The call order matches the declaration order, so new properties are easiest to keep in
        // step by adding them in both places together.
        QueryParamsBuilder p = new QueryParamsBuilder();
        p.AddOptional("activeCaveat", ActiveCaveat);
        p.AddOptional("assignableBy", AssignableBy);
        p.AddOptional("definitionIds", DefinitionIds);
        p.AddOptional("expand", Expand);
        p.AddOptional("name", Name);
        p.AddOptional("parentId", ParentId);
        p.AddOptional("range", Range);
        p.AddOptional("recentlyUsedBy", RecentlyUsedBy);
        p.AddOptional("sortBy", SortBy);
        p.AddOptional("sortDirection", this.SortDirection);
        return p.QueryParams;
    }
}
