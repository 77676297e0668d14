/*
 * Refers to a definition by id, with the JSON type tag fixed to "object type".
 */
using System;
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models
{
    public class ObjectDefinition
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "type")]
        public string Type { get => "object type"; }
    }
}
