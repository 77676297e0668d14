using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Requests
{
    /// <summary>
    /// Request class for the 'keyword-library' operation
    /// </summary>
    public class RequestKeywordLibrary
    {

        /// <summary>
        /// Definition ID of the record to add to the keyword library
        /// </summary>
        [JsonProperty("id")]
        public string? Id { get; set; }
    }
}
