/*
 * Binds a group from JSON on top of ResponseHierarchyObject. It adds active and caveat flags, a
 * link count, minimum and maximum classification references, and renditions.
 */
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses;

public class ResponseGroup : ResponseHierarchyObject
{
    [JsonProperty(PropertyName = "active")] 
    public bool Active { get; set; }

    [JsonProperty(PropertyName = "canUseAsCaveat")]
    public bool CanUseAsCaveat { get; set; }

    [JsonProperty(PropertyName = "href")] 
    public string Href { get; set; }

    [JsonProperty(PropertyName = "linkCount")]
    public int LinkCount { get; set; }

    [JsonProperty(PropertyName = "maximumClassification")]
    public ResponseRef MaximumClassification { get; set; }

    /// <summary>
    /// Membership nests whole ResponseGroup objects, and each of them can carry its own Membership
    /// list, so the JSON can recurse to any depth.
    /// </summary>
    [JsonProperty(PropertyName = "membership")]
    public List<ResponseGroup> Membership { get; set; }

    [JsonProperty(PropertyName = "minimumClassification")]
    public ResponseRef MinimumClassification { get; set; }

    [JsonProperty(PropertyName = "rendition")]
    public List<ResponseRef> Rendition { get; set; }
}
