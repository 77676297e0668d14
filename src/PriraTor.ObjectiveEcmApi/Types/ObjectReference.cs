namespace PriraTor.ObjectiveEcmApi
{
    using System;
    using Newtonsoft.Json;

    /// <summary>
    /// A reference to an object.
    /// </summary>
    public class ObjectReference : IObjectReference
    {
        /// <summary>
        /// Gets or sets the object Id. Cannot be null.
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the object type. Cannot be null.
        /// </summary>
        [JsonProperty(PropertyName = "type")]
        public string Type { get; set; }

        /// <summary>
        /// Gets or sets the object reference. Cannot be null.
        /// </summary>
        [JsonProperty(PropertyName = "$ref")]
        public string Ref { get; set; }
    }
}
