/*
 * Binds a file series from JSON on top of ResponseMainObject, adding its classification, parent
 * and icons as references plus an href string; each reference stays null when its key is absent.
 */
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses
{
    public class ResponseFileSeries : ResponseMainObject
    {
        [JsonProperty(PropertyName = "classification")]
        public ResponseRef Classification { get; set; }

        [JsonProperty(PropertyName = "href")] 
        public string Href { get; set; }

        [JsonProperty(PropertyName = "icons")]
        public IList<ResponseRef> Icons { get; set; }

        [JsonProperty(PropertyName = "parent")]
        public ResponseRef Parent { get; set; }
    }
}
