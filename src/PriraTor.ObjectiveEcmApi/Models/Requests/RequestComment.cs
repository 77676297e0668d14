namespace PriraTor.ObjectiveEcmApi.Models.Requests
{
    using Newtonsoft.Json;

    /// <summary>
    /// Used to update the Description field of a file.
    /// </summary>
    public class RequestComment
    {
        /// <summary>
        /// Gets or sets the comment.
        /// </summary>
        [JsonProperty("comment")]
        public string Comment { get; set; }
    }
}
