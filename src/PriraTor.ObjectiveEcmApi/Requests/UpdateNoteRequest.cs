namespace PriraTor.ObjectiveEcmApi
{
    using Newtonsoft.Json;

    /// <summary>
    /// Used to update the value of the note field of a file.
    /// </summary>
    public class UpdateNoteRequest
    {
        /// <summary>
        /// Gets or sets the note.
        /// </summary>
        [JsonProperty("note")]
        public string Note { get; set; }
    }
}
