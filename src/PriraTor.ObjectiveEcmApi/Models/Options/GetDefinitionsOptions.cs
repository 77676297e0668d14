/*
 * Describes the filters for listing definitions and flattens them into query-string pairs. It
 * mixes string filters with five bool flags, and ToQueryParams passes all nine to a
 * QueryParamsBuilder using the same keys as the JsonProperty attributes.
 */
using System.Collections.Generic;
using PriraTor.ObjectiveEcmApi.Params;
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Options;

public class GetDefinitionsOptions
{
    [JsonProperty("canCreateIn")]
    public string CanCreateIn { get; set; }

    [JsonProperty("category")]
    public string Category { get; set; }

    /// <summary>
    /// Every bool here is non-nullable, so an option the caller never sets is false rather than
    /// absent.
    /// </summary>
    [JsonProperty("commonlySearched")]
    public bool CommonlySearched { get; set; }

    [JsonProperty("expand")]
    public string Expand { get; set; }

    [JsonProperty("extenderTypesOnly")]
    public bool ExtenderTypesOnly { get; set; }

    [JsonProperty("rootType")]
    public string RootType { get; set; }

    [JsonProperty("rootTypesOnly")]
    public bool RootTypesOnly { get; set; }

    [JsonProperty("searchable")]
    public bool Searchable { get; set; }

    [JsonProperty("subTypesAllowed")]
    public bool SubTypesAllowed { get; set; }

    public List<KeyValuePair<string, string>> ToQueryParams()
    {
        // A fresh builder per call keeps the result independent of any earlier call.
        QueryParamsBuilder p = new QueryParamsBuilder();
        p.AddOptional("expand", Expand);
        p.AddOptional("rootType", RootType);
        // The bool flags use the builder's bool overload. Because they always hold a value,
        // whether an untouched false flag appears in the request depends entirely on how that
        // overload treats false.
        p.AddOptional("rootTypesOnly", RootTypesOnly);
        p.AddOptional("subTypesAllowed", SubTypesAllowed);
        p.AddOptional("canCreateIn", CanCreateIn);
        p.AddOptional("commonlySearched", CommonlySearched);
        p.AddOptional("category", Category);
        p.AddOptional("searchable", Searchable);
        p.AddOptional("extenderTypesOnly", ExtenderTypesOnly);
        return p.QueryParams;
    }
}
