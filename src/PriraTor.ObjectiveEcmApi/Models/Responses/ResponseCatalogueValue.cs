using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses;

public class ResponseCatalogueValue : ResponseRef
{
    public const string CatalogueProperty = "catalogue";
    public const string FieldViewsProperty = "fieldValues";

    [JsonProperty(PropertyName = "catalogue")]
    public ResponseRef Catalogue { get; set; }

    [JsonProperty(PropertyName = "fieldGroups")]
    public List<ResponseFieldGroup> FieldGroups { get; set; }


    /// <summary>
    /// Newtonsoft fills these private fields through JsonProperty even though nothing else sets
    /// them.
    /// </summary>
    [JsonProperty(PropertyName = "fields")] // Legacy JSON name. Leave for backwards compatibility.
    private List<ResponseFieldValue> _fields;


    [JsonProperty(PropertyName = "fieldValues")]
    private List<ResponseFieldValue> _fieldValues;

    /// <summary>
    ///     This property was called 'fields' in version 1 or the API, and was changed to 'fieldValues'
    /// </summary>
    public List<ResponseFieldValue> FieldValues => _fieldValues ?? _fields;


    [JsonProperty(PropertyName = "restricted")]
    public bool Restricted { get; set; }

    public ResponseFieldValue FindFieldValueByName(string field_name)
    {
        // When both members are present, fieldValues wins and fields is ignored. Returns null when
        // there is no list or no name matches. Names compare case-insensitively under the current
        // culture.
        return FieldValues?.FirstOrDefault(field_value =>
            string.Equals(field_value.Field.CastTo<ResponseFieldView>().Name, field_name,
                StringComparison.CurrentCultureIgnoreCase));
    }
}
