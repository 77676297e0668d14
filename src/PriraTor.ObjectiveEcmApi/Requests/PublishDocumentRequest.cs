namespace PriraTor.ObjectiveEcmApi
{
    using Newtonsoft.Json;

    /// <summary>
    /// Request to publish a document with Publish Pending status.
    /// </summary>
    public class PublishDocumentRequest
    {
        /// <summary>
        /// Gets or sets the corporate value.
        /// </summary>
        [JsonProperty("corporateValue")]
        public bool? CorporateValue { get; set; }

        /// <summary>
        /// Gets or sets the version comment.
        /// </summary>
        [JsonProperty("versionComment")]
        public string VersionComment { get; set; }
    }
}
