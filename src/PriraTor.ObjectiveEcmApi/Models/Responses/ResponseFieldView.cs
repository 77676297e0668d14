using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses;

/// <summary>
/// A reference to a field as it is shown in a catalogue, with the field's name.
/// </summary>
public class ResponseFieldView : ResponseRef
{
    /// <summary>
    /// Adds the field's name to the id, $ref and type of ResponseRef.
    /// </summary>
    [JsonProperty(PropertyName = "name")]
    public string Name { get; set; }
}
