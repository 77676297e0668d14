/*
 * Describes a search operator as a response reference, adding an etag, a label and the field and
 * value types it works with.
 */
using PriraTor.ObjectiveEcmApi.Models.Responses;
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models
{
    /// <summary>
    /// Only members marked JsonProperty take part in serialization, and properties holding null are
    /// skipped when writing.
    /// </summary>
    [JsonObject(
        MemberSerialization = MemberSerialization.OptIn,
        ItemNullValueHandling = NullValueHandling.Ignore
    )]
    public class Operator : ResponseRef
    {
        public override string Type
        {
            get => "operator";
            // The empty setter discards any assigned value, so Type always reads "operator".
            set { }
        }

        [JsonProperty(PropertyName = "$etag")]
        public string Etag { get; set; }

        [JsonProperty(PropertyName = "fieldType")]
        public ResponseObjectType FieldType { get; set; }

        [JsonProperty(PropertyName = "label", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Label { get; set; }

        [JsonProperty(PropertyName = "valueType")]
        public ResponseObjectType ValueType { get; set; }
    }
}
