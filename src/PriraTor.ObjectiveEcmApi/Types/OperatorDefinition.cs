namespace PriraTor.ObjectiveEcmApi
{
    using System;
    using Newtonsoft.Json;

    /// <summary>
    /// An operator.
    /// </summary>
    public class OperatorDefinition
    {
        /// <summary>
        /// Gets the type.  This is always "operator".
        /// </summary>
        [JsonProperty("type")]
        public string Type => "operator";

        /// <summary>
        /// Gets or sets the value type that the operator supports.
        /// </summary>
        [JsonProperty("fieldType")]
        public TypeDefinition FieldType { get; set; }

        /// <summary>
        /// Gets or sets the id. Cannot be null.
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the human readable label.
        /// </summary>
        [JsonProperty("label")]
        public string Label { get; set; }
    }
}
