/*
 * Describes a catalogue as Newtonsoft.Json deserializes it. It adds to the shared main-object data
 * the types the catalogue accepts, its field definitions and views, and its integration settings.
 */
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses;

public class ResponseCatalogue : ResponseMainObject
{
    [JsonProperty(PropertyName = "acceptableTypes")]
    public IList<ResponseRef> AcceptableTypes { get; set; }

    [JsonProperty(PropertyName = "attributeDefinitions")]
    public IList<ResponseFieldAssociation> AttributeDefinitions { get; set; }

    [JsonProperty(PropertyName = "description")]
    public string Description { get; set; }

    [JsonProperty(PropertyName = "fieldViews")]
    public IList<ResponseFieldView> FieldViews { get; set; }

    [JsonProperty(PropertyName = "href")] public string Href { get; set; }

    [JsonProperty(PropertyName = "integrationConfigs")]
    public IList<ResponseIntegrationConfig> IntegrationConfigs { get; set; }

    [JsonProperty(PropertyName = "internalName")]
    public string InternalName { get; set; }

    /// <summary>
    /// Inside this class, a bare System resolves to this bool property, so namespace references
    /// there need global::System.
    /// </summary>
    [JsonProperty(PropertyName = "system")]
    public bool System { get; set; }

    [JsonProperty(PropertyName = "typeCatalogue")]
    public ResponseRef TypeCatalogue { get; set; }
}
