/*
 * Deserialization target describing a field's validation rules: keyword libraries, a list of
 * allowed values, a mask, min and max bounds, script and SQL text, and edit and search restriction
 * flags.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses
{
    public class ResponseValidation
    {
        [JsonProperty(PropertyName = "$ref")]
        public string Ref { get; set; }

        [JsonProperty(PropertyName = "href")]
        public string Href { get; set; }

        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "keywordLibrary")]
        public List<ResponseKeywordLibrary> KeywordLibrary { get; set; }

        /// <summary>
        /// Each ResponseValidationValue pairs a stored value with its presentation text and an
        /// order.
        /// </summary>
        [JsonProperty(PropertyName = "listValue")]
        public List<ResponseValidationValue> ListValue { get; set; }

        [JsonProperty(PropertyName = "mask")]
        public string Mask { get; set; }

        /// <summary>
        /// Min and Max are strings, so bounds are not parsed as numbers or dates here; a consumer
        /// must convert them for the field's type.
        /// </summary>
        [JsonProperty(PropertyName = "max")]
        public string Max { get; set; }

        [JsonProperty(PropertyName = "min")]
        public string Min { get; set; }

        [JsonProperty(PropertyName = "restrictEdit")]
        public bool RestrictEdit { get; set; }

        [JsonProperty(PropertyName = "restrictSearch")]
        public bool RestrictSearch { get; set; }

        [JsonProperty(PropertyName = "script")]
        public string Script { get; set; }

        [JsonProperty(PropertyName = "sql")]
        public string Sql { get; set; }

        [JsonProperty(PropertyName = "type")]
        public string Type { get; set; }
    }
}
