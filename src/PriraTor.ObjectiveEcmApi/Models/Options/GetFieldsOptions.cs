/*
 * Gathers the filters for listing fields and turns them into query-string pairs. Five string
 * options and five bool flags are each given to a QueryParamsBuilder under the key their
 * JsonProperty attribute uses, and the builder's list is returned.
 */
using System.Collections.Generic;
using PriraTor.ObjectiveEcmApi.Params;
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Options;

public class GetFieldsOptions
{
    [JsonProperty("applicableTo")]
    public string ApplicableTo { get; set; }

    /// <summary>
    /// Like the other bool flags in this class, this cannot be null. An unset flag is false and
    /// still goes to the builder, which decides whether false becomes a pair.
    /// </summary>
    [JsonProperty("displayField")]
    public bool DisplayField { get; set; }

    [JsonProperty("expand")]
    public string Expand { get; set; }

    [JsonProperty("name")]
    public string Name { get; set; }

    [JsonProperty("searchResultField")]
    public bool SearchResultField { get; set; }

    [JsonProperty("searchable")]
    public bool Searchable { get; set; }

    [JsonProperty("sortBy")]
    public string SortBy { get; set; }

    [JsonProperty("sortDirection")]
    public string SortDirection { get; set; }

    [JsonProperty("systemField")]
    public bool SystemField { get; set; }

    [JsonProperty("textSearchEnabled")]
    public bool TextSearchEnabled { get; set; }

    public List<KeyValuePair<string, string>> ToQueryParams()
    {
        // The call order follows neither the property order nor the alphabet. It only sets the
        // order in which the builder receives the values.
        QueryParamsBuilder p = new QueryParamsBuilder();
        p.AddOptional("name", Name);
        p.AddOptional("textSearchEnabled", TextSearchEnabled);
        p.AddOptional("searchable", Searchable);
        p.AddOptional("searchResultField", SearchResultField);
        p.AddOptional("applicableTo", ApplicableTo);
        p.AddOptional("systemField", SystemField);
        p.AddOptional("displayField", DisplayField);
        p.AddOptional("sortBy", SortBy);
        p.AddOptional("sortDirection", this.SortDirection);
        p.AddOptional("expand", Expand);
        return p.QueryParams;
    }
}
