using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses;

/// <summary>
/// An abbreviated reference to an object: its id, type and the URI of the object.
/// </summary>
public class ResponseRef : IObjectReference
{
    [JsonProperty(PropertyName = "id")]
    public string Id { get; set; }

    [JsonProperty(PropertyName = "$ref")]
    public string Ref { get; set; }

    [JsonProperty(PropertyName = "type")]
    public virtual string Type { get; set; }

    /// <summary>
    /// Returns this reference as the expanded response type that it was read as.
    /// </summary>
    public T CastTo<T>() where T : ResponseRef
    {
        // Never converts: throws InvalidCastException unless this instance was created as T or a
        // subtype of it.
        return (T)this;
    }
}
