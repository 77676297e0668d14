/*
 * Wraps the single disposition option for fetching version content as query-string pairs.
 */
using System.Collections.Generic;
using PriraTor.ObjectiveEcmApi.Params;
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Options;

public class GetDocumentVersionsContentByIdOptions
{
    [JsonProperty("disposition")]
    public string Disposition { get; set; }

    public List<KeyValuePair<string, string>> ToQueryParams()
    {
        QueryParamsBuilder p = new QueryParamsBuilder();
        p.AddOptional("disposition", Disposition);
        return p.QueryParams;
    }
}
