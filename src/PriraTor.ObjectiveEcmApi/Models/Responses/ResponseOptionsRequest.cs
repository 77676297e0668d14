/*
 * Holds what an options method says about its request: a list of body variants, each a
 * ResponseOptionsBody, plus the header, path parameter and query parameter. Each of those three is
 * mapped as a single string.
 */
#nullable enable
using System.Collections.Generic;
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses;

public class ResponseOptionsRequest
{
    [JsonProperty(PropertyName = "bodyVariant")]
    public List<ResponseOptionsBody> BodyVariant { get; set; }

    [JsonProperty(PropertyName = "header")]
    public string Header { get; set; }

    [JsonProperty(PropertyName = "pathParameter")]
    public string PathParameter { get; set; }

    [JsonProperty(PropertyName = "queryParameter")]
    public string QueryParameter { get; set; }
}
