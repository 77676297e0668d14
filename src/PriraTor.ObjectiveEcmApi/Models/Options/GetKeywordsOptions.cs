/*
 * Turns the filters for listing keywords into query-string pairs. Three strings and two bool flags
 * are keyed exactly as their lowercase JSON names.
 */
using System.Collections.Generic;
using PriraTor.ObjectiveEcmApi.Params;
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Options;

public class GetKeywordsOptions
{
    [JsonProperty("assignableonly")]
    public bool Assignableonly { get; set; }

    [JsonProperty("expand")]
    public string Expand { get; set; }

    [JsonProperty("library")]
    public string Library { get; set; }

    [JsonProperty("name")]
    public string Name { get; set; }

    /// <summary>
    /// Both bool flags default to false, and the builder's bool overload decides how false is sent.
    /// </summary>
    [JsonProperty("preferredonly")]
    public bool Preferredonly { get; set; }

    /// <summary>
    /// The keys keep the all-lowercase spelling of the JsonProperty names rather than the property
    /// casing.
    /// </summary>
    public List<KeyValuePair<string, string>> ToQueryParams()
    {
        QueryParamsBuilder p = new QueryParamsBuilder();
        p.AddOptional("name", Name);
        p.AddOptional("library", Library);
        p.AddOptional("preferredonly", Preferredonly);
        p.AddOptional("assignableonly", Assignableonly);
        p.AddOptional("expand", Expand);
        return p.QueryParams;
    }
}
