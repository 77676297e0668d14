using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses;

/// <summary>
/// Only the three reference members are mapped. Newtonsoft drops any other JSON members by default.
/// </summary>
public class ResponseAttributeObjectType
{
    /// <summary>Represents a reference to an object.</summary>
    [JsonProperty(PropertyName = "$ref")]
    public string Ref { get; set; }

    /// <summary>Gets or sets the href</summary>
    [JsonProperty(PropertyName = "href")]
    public string Href { get; set; }

    /// <summary>Gets or sets the id</summary>
    [JsonProperty(PropertyName = "id")]
    public string Id { get; set; }
}
