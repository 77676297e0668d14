/*
 * A hierarchy object response that adds the document's corporateValue flag, read from JSON.
 */
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses;

public class ResponseEDocument : ResponseHierarchyObject
{
    [JsonProperty(PropertyName = "corporateValue")]
    public bool CorporateValue { get; set; }
}
