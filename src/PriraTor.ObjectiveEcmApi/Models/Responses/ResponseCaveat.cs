using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses;

/// <summary>
/// Group and Source are references and are null when the response omits them. Newtonsoft drops
/// unknown JSON members by default.
/// </summary>
public class ResponseCaveat
{
    /// <summary>Gets or sets the reference</summary>
    [JsonProperty(PropertyName = "$ref")]
    public string Ref { get; set; }

    /// <summary>Gets or sets the group.</summary>
    [JsonProperty(PropertyName = "group")]
    public ResponseRef Group { get; set; }

    /// <summary>Gets or sets the href</summary>
    [JsonProperty(PropertyName = "href")]
    public string Href { get; set; }

    /// <summary>Gets or sets the id</summary>
    [JsonProperty(PropertyName = "id")]
    public string Id { get; set; }

    /// <summary>Gets or sets the source.</summary>
    [JsonProperty(PropertyName = "source")]
    public ResponseRef Source { get; set; }

    /// <summary>Gets or sets the type</summary>
    [JsonProperty(PropertyName = "type")]
    public string Type { get; set; }
}
