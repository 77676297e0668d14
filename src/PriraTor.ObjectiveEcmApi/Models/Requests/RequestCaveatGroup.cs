/*
 * Names one caveat group by id within a RequestCaveats body.
 */
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Requests
{
    public class RequestCaveatGroup
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }
    }
}
