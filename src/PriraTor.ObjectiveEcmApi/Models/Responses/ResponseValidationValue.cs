/*
 * One allowed list value: the stored dbValue, its presentationValue text and an integer order,
 * which is 0 when absent.
 */
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses
{
    public class ResponseValidationValue
    {
        [JsonProperty(PropertyName = "dbValue")]
        public string DbValue { get; set; }

        [JsonProperty(PropertyName = "order")]
        public int Order { get; set; }

        [JsonProperty(PropertyName = "presentationValue")]
        public string PresentationValue { get; set; }
    }
}
