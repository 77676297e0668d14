namespace PriraTor.ObjectiveEcmApi
{
    using System;
    using Newtonsoft.Json;

    /// <summary>
    /// Either a type or a class.
    /// </summary>
    public class ObjectDefinition
    {
        /// <summary>
        /// Always "object type". Cannot be null.
        /// </summary>
        [JsonProperty(PropertyName = "type")]
        public string Type => "object type";

        /// <summary>
        /// ID of the type or class. Cannot be null.
        /// Gets or sets the id.
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }
    }
}
