/*
 * Wraps one child expression in a JSON node tagged "not" within a filter tree.
 */
using System;
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models
{
	public class ExpressionNot : IExpression
	{
		[JsonProperty(PropertyName = "type")]
		public string Type { get => "not"; }

		[JsonProperty(PropertyName = "expression")]
		public IExpression Expression { get; set; }
	}
}
