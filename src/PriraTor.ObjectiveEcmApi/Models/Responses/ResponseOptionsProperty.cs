/*
 * Describes one field of a request body, with its data type, field definition, flags and
 * validation rules. It is recursive: Property holds child entries of this same type, so a body
 * forms a tree whose depth follows the JSON nesting.
 */
#nullable enable
using Newtonsoft.Json;
using System.Collections.Generic;

namespace PriraTor.ObjectiveEcmApi.Models.Responses;

public class ResponseOptionsProperty
{
    [JsonProperty(PropertyName = "dataType")]
    public string DataType { get; set; }

    [JsonProperty(PropertyName = "field")]
    public ResponseFieldDefinition Field { get; set; }

    /// <summary>
    /// Mandatory, MultiValue, ReadOnly and Restricted each read false when their keys are absent.
    /// </summary>
    [JsonProperty(PropertyName = "mandatory")]
    public bool Mandatory { get; set; }

    [JsonProperty(PropertyName = "model")]
    public string Model { get; set; }

    [JsonProperty(PropertyName = "multiValue")]
    public bool MultiValue { get; set; }

    [JsonProperty(PropertyName = "name")]
    public string Name { get; set; }

    [JsonProperty(PropertyName = "property")]
    public List<ResponseOptionsProperty> Property { get; set; }

    [JsonProperty(PropertyName = "propertyType")]
    public PropertyType PropertyType { get; set; }

    [JsonProperty(PropertyName = "readOnly")]
    public bool ReadOnly { get; set; }

    [JsonProperty(PropertyName = "restricted")]
    public bool Restricted { get; set; }

    [JsonProperty(PropertyName = "validation")]
    public List<ResponseOptionsValidation> Validation { get; set; }
}
