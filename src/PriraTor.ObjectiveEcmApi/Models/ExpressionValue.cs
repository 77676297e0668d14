/*
 * Carries a literal string operand for a condition, with its type tag fixed to "string".
 */
using PriraTor.ObjectiveEcmApi.Models.Responses;
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models
{
    public class ExpressionValue : ModelType
    {
        public override string Type { get => "string"; }

        [JsonProperty("value")]
        public string Value { get; set; }
	}
}
