/*
 * The name and parent id of a new electronic object, written to JSON as "name" and "parentId".
 */
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Requests
{
    public class RequestElectronicObject
    {
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "parentId")]
        public string ParentId { get; set; }
    }
}
