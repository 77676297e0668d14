namespace PriraTor.ObjectiveEcmApi.Models.Requests
{
    using Newtonsoft.Json;

    /// <summary>
    /// Used to create a new document version.
    /// </summary>
    public class RequestDocumentVersionCreate
    {
        /// <summary>
        /// Gets or sets the id of the document.
        /// </summary>
        [JsonProperty("documentId")]
        public string DocumentId { get; set; }

        /// <summary>
        /// Gets or sets the reason for the new version.
        /// </summary>
        [JsonProperty("reason")]
        public string Reason { get; set; }
    }
}
