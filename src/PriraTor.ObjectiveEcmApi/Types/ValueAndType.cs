namespace PriraTor.ObjectiveEcmApi
{
    using System;
    using Newtonsoft.Json;

    /// <summary>
    /// A value and its type.
    /// </summary>
    public class ValueAndType
    {
        /// <summary>
        /// Gets or sets a type. Cannot be null. This appears to matter, and
        /// depends on both the origin of the enclosing data type, and the value.
        /// If it has an unexpected type, an exception will be thrown.
        /// </summary>
        [JsonProperty("type")]
        public string Type { get; set; }

        /// <summary>
        /// Gets or sets a value. May be null.
        /// </summary>
        [JsonProperty("value")]
        public string Value { get; set; }
    }
}
