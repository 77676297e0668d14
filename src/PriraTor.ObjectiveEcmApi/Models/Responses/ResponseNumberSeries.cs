/*
 * Adds to the main object a list of field values, its href and a reference to its parent.
 */
#nullable enable
using System.Collections.Generic;
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses;

public class ResponseNumberSeries : ResponseMainObject
{
    [JsonProperty( PropertyName = "fieldValue" )]
    public List<ModelType>? FieldValue { get; set; }

    [JsonProperty(PropertyName = "href")]
    public string Href { get; set; }

    [JsonProperty( PropertyName = "parent" )]
    public ResponseRef? Parent { get; set; }
}
