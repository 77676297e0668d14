/*
 * Turns the expand and namespace options for a context request into query-string pairs, with the
 * same keys as their JSON names.
 */
using System.Collections.Generic;
using PriraTor.ObjectiveEcmApi.Params;
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Options;

public class GetContextOptions
{
    [JsonProperty("expand")]
    public string Expand { get; set; }

    [JsonProperty("namespace")]
    public string Namespace { get; set; }

    /// <summary>
    /// Both values go to the builder even when unset; whether a null is dropped is left to
    /// AddOptional.
    /// </summary>
    public List<KeyValuePair<string, string>> ToQueryParams()
    {
        QueryParamsBuilder p = new QueryParamsBuilder();
        p.AddOptional("expand", Expand);
        p.AddOptional("namespace", Namespace);
        return p.QueryParams;
    }
}
