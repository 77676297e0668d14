namespace PriraTor.ObjectiveEcmApi.Models.Responses
{
    using Newtonsoft.Json;

    /// <summary>
    /// A relationship with a resource.
    /// </summary>
    public class ResponseRelationship
    {
        /// <summary>
        /// Gets or sets a human-readable title for the relationship.
        /// </summary>
        [JsonProperty(PropertyName = "title")]
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets the href.
        /// </summary>
        [JsonProperty(PropertyName = "href")]
        public string Href { get; set; }

        /// <summary>
        /// Gets or sets the relation.
        /// </summary>
        [JsonProperty(PropertyName = "rel")]
        public string Rel { get; set; }

        /// <summary>
        /// Gets or sets the property.
        /// </summary>
        [JsonProperty(PropertyName = "property")]
        public string Property { get; set; }
    }
}
