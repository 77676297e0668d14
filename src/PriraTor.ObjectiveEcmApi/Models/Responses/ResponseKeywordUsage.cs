/*
 * Binds one keyword usage: reference, href, id and type strings, a restricted flag, and a list of
 * full ResponseKeyword objects. ResponseFile's PrimaryKeyword uses this shape.
 */
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses
{
    public class ResponseKeywordUsage
    {
        [JsonProperty(PropertyName = "$ref")]
        public string Ref { get; set; }

        [JsonProperty(PropertyName = "href")]
        public string Href { get; set; }

        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        /// <summary>
        /// Keyword is null, not empty, when the key is absent.
        /// </summary>
        [JsonProperty(PropertyName = "keyword")]
        public List<ResponseKeyword> Keyword { get; set; }

        [JsonProperty(PropertyName = "restricted")]
        public bool Restricted { get; set; }

        [JsonProperty(PropertyName = "type")]
        public string Type { get; set; }
    }
}
