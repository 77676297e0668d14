/*
 * Converts the filters for listing the links of one object into query-string pairs. The four
 * strings are keyed by their JSON names.
 */
using System.Collections.Generic;
using PriraTor.ObjectiveEcmApi.Params;
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Options;

public class GetObjectLinksByIdOptions
{
    [JsonProperty("expand")]
    public string Expand { get; set; }

    /// <summary>
    /// LinkObject is passed as an opaque string; this class applies no format or presence check.
    /// </summary>
    [JsonProperty("linkObject")]
    public string LinkObject { get; set; }

    [JsonProperty("linkType")]
    public string LinkType { get; set; }

    [JsonProperty("sort")]
    public string Sort { get; set; }

    /// <summary>
    /// Every property reaches the builder, and the builder's list is returned.
    /// </summary>
    public List<KeyValuePair<string, string>> ToQueryParams()
    {
        QueryParamsBuilder p = new QueryParamsBuilder();
        p.AddOptional("expand", Expand);
        p.AddOptional("linkType", LinkType);
        p.AddOptional("linkObject", LinkObject);
        p.AddOptional("sort", Sort);
        return p.QueryParams;
    }
}
