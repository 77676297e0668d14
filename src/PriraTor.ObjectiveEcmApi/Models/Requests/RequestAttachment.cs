/*
 * Wraps one attachment string under the JSON key "attachment".
 */
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Requests
{
    public class RequestAttachment
    {
        [JsonProperty(PropertyName = "attachment")]
        public string Attachment { get; set; }
    }
}
