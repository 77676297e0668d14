/*
 * JSON request body naming an original object and a parent by id strings, plus an integer
 * classification.
 */
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Requests
{
    public class RequestAlias
    {
        /// <summary>
        /// An int cannot be null, so classification is always written, as 0 when unset.
        /// </summary>
        [JsonProperty(PropertyName = "classification")]
        public int Classification { get; set; }

        [JsonProperty(PropertyName = "originalId")]
        public string OriginalId { get; set; }

        [JsonProperty(PropertyName = "parentId")]
        public string ParentId { get; set; }
    }
}
