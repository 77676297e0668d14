using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses;

/// <summary>
/// All members are plain strings, and CoauthoringType is not limited to any fixed set here.
/// </summary>
public class ResponseCoauthoring
{
    /// <summary>Gets or sets the coauthoring type.</summary>
    /// <value>The type of the coauthoring.</value>
    [JsonProperty(PropertyName = "coauthoringType")]
    public string CoauthoringType { get; set; }

    /// <summary>Gets or sets the id</summary>
    [JsonProperty(PropertyName = "id")]
    public string Id { get; set; }

    /// <summary>Gets or sets the type</summary>
    [JsonProperty(PropertyName = "type")]
    public string Type { get; set; }
}
