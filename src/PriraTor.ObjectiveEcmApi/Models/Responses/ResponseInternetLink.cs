/*
 * Binds an internet link from JSON on top of ResponseHierarchyObject, adding its URL string, href,
 * link count and renditions.
 */
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses;

public class ResponseInternetLink : ResponseHierarchyObject
{
    [JsonProperty(PropertyName = "href")] 
    public string Href { get; set; }

    [JsonProperty(PropertyName = "linkCount")]
    public int LinkCount { get; set; }

    [JsonProperty(PropertyName = "rendition")]
    public List<ResponseRef> Rendition { get; set; }

    [JsonProperty(PropertyName = "url")] 
    public string Url { get; set; }
}
