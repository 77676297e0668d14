using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Requests
{
    /// <summary>
    /// Request class for the 'note' operation
    /// </summary>
    public class RequestNote
    {

        /// <summary>
        /// The value of the note – essentially just a piece of text that will be appended to the event that 
        /// moves a record.
        /// </summary>
        [JsonProperty("note")]
        public string? Note { get; set; }
    }
}
