/*
 * Converts the source, target, link type, sort and expand filters for listing links into
 * query-string pairs under their JSON names.
 */
using System.Collections.Generic;
using PriraTor.ObjectiveEcmApi.Params;
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Options;

public class GetLinksOptions
{
    [JsonProperty("expand")]
    public string Expand { get; set; }

    [JsonProperty("linkType")]
    public string LinkType { get; set; }

    /// <summary>
    /// This class uses a single sort value instead of the separate sortBy and sortDirection pair
    /// used by the other option classes.
    /// </summary>
    [JsonProperty("sort")]
    public string Sort { get; set; }

    [JsonProperty("source")]
    public string Source { get; set; }

    [JsonProperty("target")]
    public string Target { get; set; }

    /// <summary>
    /// All five strings are passed; the builder decides which become pairs.
    /// </summary>
    public List<KeyValuePair<string, string>> ToQueryParams()
    {
        QueryParamsBuilder p = new QueryParamsBuilder();
        p.AddOptional("source", Source);
        p.AddOptional("target", Target);
        p.AddOptional("linkType", LinkType);
        p.AddOptional("sort", Sort);
        p.AddOptional("expand", Expand);
        return p.QueryParams;
    }
}
