using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses;

/// <summary>Represents information about a classification.</summary>
public class ResponseClassification
{
    /// <summary>
    /// Etag maps the "$etag" member and is null when the server omits it. Level is a plain int, so
    /// an omitted level reads as 0, the same as a root-level value. Active and Expanded read as
    /// false when omitted, so a missing active flag looks like an inactive classification.
    /// </summary>
    [JsonProperty(PropertyName = "$etag")] public string Etag { get; set; }

    /// <summary>A reference to the underlying REST resource</summary>
    [JsonProperty(PropertyName = "$ref")]
    public string Ref { get; set; }

    /// <summary>A flag indicating if the classification is active</summary>
    [JsonProperty(PropertyName = "active")]
    public bool Active { get; set; }

    /// <summary>
    ///     The flag indicates whether the Classification should begin in an expanded form root object is the hierarchy
    ///     or not.
    /// </summary>
    [JsonProperty(PropertyName = "expanded")]
    public bool Expanded { get; set; }

    /// <summary>Gets or sets the href</summary>
    [JsonProperty(PropertyName = "href")]
    public string Href { get; set; }

    /// <summary>Gets or sets the id</summary>
    [JsonProperty(PropertyName = "id")]
    public string Id { get; set; }

    /// <summary>The level / depth the classification is below the root object.</summary>
    [JsonProperty(PropertyName = "level")]
    public int Level { get; set; }

    /// <summary>Gets or sets the name</summary>
    [JsonProperty(PropertyName = "name")]
    public string Name { get; set; }

    /// <summary>A flag controlling the ability to view the object.</summary>
    [JsonProperty(PropertyName = "restricted")]
    public bool Restricted { get; set; }

    /// <summary>Gets or sets the type</summary>
    [JsonProperty(PropertyName = "type")]
    public string Type { get; set; }
}
