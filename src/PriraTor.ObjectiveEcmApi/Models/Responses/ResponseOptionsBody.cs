/*
 * Describes one body variant a request can take: its content disposition, content id and content
 * type, and the tree of ResponseOptionsProperty entries that make up its fields.
 */
#nullable enable
using Newtonsoft.Json;
using System.Collections.Generic;

namespace PriraTor.ObjectiveEcmApi.Models.Responses;

public class ResponseOptionsBody
{
    [JsonProperty(PropertyName = "contentDisposition")]
    public string ContentDisposition { get; set; }

    [JsonProperty(PropertyName = "contentId")]
    public string ContentId { get; set; }

    [JsonProperty(PropertyName = "contentType")]
    public string ContentType { get; set; }

    [JsonProperty(PropertyName = "property")]
    public List<ResponseOptionsProperty> Property { get; set; }
}
