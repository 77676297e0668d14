namespace PriraTor.ObjectiveEcmApi
{
    using Newtonsoft.Json;

    /// <summary>
    /// Used to update the Description field of a file.
    /// </summary>
    public class UpdateDescriptionRequest
    {
        /// <summary>
        /// Gets or sets the comment.
        /// </summary>
        [JsonProperty("comment")]
        public string Comment { get; set; }
    }
}
