/*
 * Wraps one child expression in a JSON node tagged "grouping".
 */
using System;
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models
{
	public class ExpressionGroup : IExpression
	{
		[JsonProperty(PropertyName = "type")]
		public string Type { get => "grouping"; }

		[JsonProperty(PropertyName = "expression")]
		public IExpression Expression { get; set; }
	}
}
