using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses;

/// <summary>
/// The value of one catalogue field.
/// </summary>
public class ResponseFieldValue
{
    [JsonProperty(PropertyName = "field")]
    public ResponseRef Field { get; set; }

    /// <summary>
    /// Read as a long, double, string or bool, or as a JToken for objects and arrays.
    /// </summary>
    [JsonProperty(PropertyName = "value")]
    public object Value { get; set; }
}
