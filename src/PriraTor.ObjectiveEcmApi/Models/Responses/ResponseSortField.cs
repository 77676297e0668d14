/*
 * One sort entry: the field to sort by as a reference, its direction as a SortDirection value, and
 * a type string.
 */
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses
{
    public class ResponseSortField
    {
        [JsonProperty(PropertyName = "field")]
        public ResponseRef Field { get; set; }

        [JsonProperty(PropertyName = "order")]
        public SortDirection Order { get; set; }

        [JsonProperty(PropertyName = "type")]
        public string Type { get; set; }
    }
}
