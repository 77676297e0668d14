using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Requests
{
    /// <summary>
    /// Request class for the 'name' operation
    /// </summary>
    public class RequestRename
    {

        /// <summary>
        /// The new name of the object
        /// </summary>
        [JsonProperty("name")]
        public string? Name { get; set; }
    }
}
