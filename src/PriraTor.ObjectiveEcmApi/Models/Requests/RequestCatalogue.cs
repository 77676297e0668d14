/*
 * Request model for a catalogue, serialized to JSON with camelCase keys; it nests field
 * associations and field entries whose types are declared elsewhere.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Requests
{
    /// <summary>
    /// OptIn writes only members marked JsonProperty, and ItemNullValueHandling.Ignore drops
    /// properties whose value is null, so unset strings and lists are left out of the JSON.
    /// </summary>
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore, MemberSerialization = MemberSerialization.OptIn)]
    public class RequestCatalogue
    {
        [JsonProperty(PropertyName = "acceptableTypes")]
        public string AcceptableTypes { get; set; }

        [JsonProperty(PropertyName = "attributeDefinition")]
        public List<RequestFieldAssociation> AttributeDefinition { get; set; }

        [JsonProperty(PropertyName = "comment")]
        public string Comment { get; set; }

        [JsonProperty(PropertyName = "fields")]
        public IList<RequestField> Fields { get; set; }

        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "internalName")]
        public string InternalName { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        /// <summary>
        /// A bool cannot be null, so System is always written, as false when unset.
        /// </summary>
        [JsonProperty(PropertyName = "system")]
        public bool System { get; set; }
    }
}
