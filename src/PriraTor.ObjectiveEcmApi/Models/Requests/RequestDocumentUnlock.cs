/*
 * The body of a document unlock request, with its action written as the JSON property "action".
 */
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Requests
{
    public class RequestDocumentUnlock
    {
        [JsonProperty(PropertyName = "action")]
        public UnlockDocumentActions Action { get; set; }
    }
}
