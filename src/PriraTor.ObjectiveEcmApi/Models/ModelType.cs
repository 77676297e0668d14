/*
 * Base for typed values whose JSON "type" tag each subclass must supply.
 */
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models
{
	public abstract class ModelType
    {
        [JsonProperty("type")]
        public abstract string Type { get; }
    }
}
