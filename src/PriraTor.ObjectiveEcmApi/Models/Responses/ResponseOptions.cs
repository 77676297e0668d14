/*
 * Maps an options response keyed by upper-case HTTP verb names, plus a lower-case action key. Each
 * key maps to a list of ResponseOptionsMethod entries, and a verb absent from the JSON leaves its
 * list null.
 */
#nullable enable
using System.Collections.Generic;
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses;

public class ResponseOptions
{
	[JsonProperty(PropertyName = "DELETE")]
	public List<ResponseOptionsMethod>? Delete { get; set; }

	[JsonProperty(PropertyName = "GET")]
	public List<ResponseOptionsMethod>? Get { get; set; }

	[JsonProperty(PropertyName = "POST")]
	public List<ResponseOptionsMethod>? Post { get; set; }

	[JsonProperty(PropertyName = "PUT")]
	public List<ResponseOptionsMethod>? Put { get; set; }

    [JsonProperty(PropertyName = "action")]
    public List<ResponseOptionsMethod>? Action { get; set; }
}
