/*
 * Identifies the field a condition tests by Id, Name or both, in a JSON node tagged "field".
 */
using System;
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models
{
	public class ExpressionField : IExpression
    {
        [JsonProperty("type")]
        public string Type { get => "field"; }

        /// <summary>
        /// DefaultValueHandling.Ignore leaves a null Id or Name out of the JSON.
        /// </summary>
        [JsonProperty("id", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Id { get; set; }

        [JsonProperty("name", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Name { get; set; }
	}
}
