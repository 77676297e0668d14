/*
 * Serializes a JSON node tagged "conjunction" that joins its child expressions, which may be of
 * any IExpression kind, using the word held in Conjunction.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models
{
	public class ExpressionConjunction : IExpression
    {
        [JsonProperty(PropertyName = "type")]
        public string Type { get => "conjunction"; }

        [JsonProperty(PropertyName = "conjunction")]
        public string Conjunction { get; set; }

        [JsonProperty(PropertyName = "expressions")]
        public IList<IExpression> Expressions { get; set; }
	}
}
