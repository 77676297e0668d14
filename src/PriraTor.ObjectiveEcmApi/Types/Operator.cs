namespace PriraTor.ObjectiveEcmApi
{
    using System;
    using Newtonsoft.Json;

    /// <summary>
    /// A reference to a search operator.
    /// </summary>
    public class Operator
    {
        /// <summary>
        /// Gets the type. This is always "operator".
        /// </summary>
        [JsonProperty("type")]
        public string Type => "operator";

        /// <summary>
        /// Gets or sets the human readable label.
        /// </summary>
        [JsonProperty("label", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Label { get; set; }

        /// <summary>
        /// Gets or sets the server-assigned id.
        /// Cannot be null.
        /// </summary>
        [JsonProperty("id", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Id { get; set; }
    }
}
