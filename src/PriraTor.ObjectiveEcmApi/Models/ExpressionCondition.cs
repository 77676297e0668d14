/*
 * Serializes one filter test as a JSON node tagged "condition": a field, an operator and a
 * ModelType value that carries its own type tag.
 */
using System;
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models
{
	public class ExpressionCondition : IExpression
    {
        [JsonProperty(PropertyName = "type")]
        public string Type { get => "condition"; }

        [JsonProperty(PropertyName = "field")]
        public ExpressionField Field { get; set; }

        [JsonProperty(PropertyName = "operator")]
        public Operator Operator { get; set; }

        [JsonProperty(PropertyName = "value")]
		public ModelType Value { get; set; }
	}
}
