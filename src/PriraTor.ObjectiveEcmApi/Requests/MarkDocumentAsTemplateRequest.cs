namespace PriraTor.ObjectiveEcmApi
{
    using Newtonsoft.Json;

    /// <summary>
    /// Request to mark document as a template.
    /// </summary>
    public class MarkDocumentAsTemplateRequest
    {
        /// <summary>
        /// Gets or sets a value indicating whether it is a template or not.
        /// </summary>
        [JsonProperty("template")]
        public bool Template { get; set; }
    }
}
