namespace PriraTor.ObjectiveEcmApi
{
    using System;
    using Newtonsoft.Json;
    /// <summary>
    /// A workflow.
    /// </summary>
    public class Workflow
    {
        /// <summary>
        /// Gets the type. Always "workflow".
        /// </summary>
        [JsonProperty("type")]
        public string Type { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is a folder.
        /// </summary>
        [JsonProperty("isFolder")]
        public bool? IsFolder { get; set; }

        /// <summary>
        /// Gets or sets the id of the workflow.
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }
    }
}
