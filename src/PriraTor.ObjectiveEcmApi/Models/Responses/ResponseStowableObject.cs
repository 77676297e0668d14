/*
 * Extends ResponseCatalogueableObject with a stowed flag and the date stowed, which is
 * DateTime.MinValue when the JSON omits it.
 */
using System;
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses
{
    public class ResponseStowableObject : ResponseCatalogueableObject
    {
        [JsonProperty(PropertyName = "dateStowed")]
        public DateTime DateStowed { get; set; }

        [JsonProperty(PropertyName = "stowed")]
        public bool Stowed { get; set; }
    }
}
