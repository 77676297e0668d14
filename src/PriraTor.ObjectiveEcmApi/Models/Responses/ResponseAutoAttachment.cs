/*
 * Wraps one reference to an attachment, read from the attachment property.
 */
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses;

public class ResponseAutoAttachment
{
    [JsonProperty(PropertyName = "attachment")] public ResponseRef Attachment { get; set; }
}
