using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Requests
{
    /// <summary>
    /// Request class for the 'icon' operation
    /// </summary>
    public class RequestIcon
    {

        /// <summary>
        /// The icon content as a .png file. Base 64 should be used for  
        /// encoding.
        /// </summary>
        [JsonProperty("content")]
        public byte[]? Content { get; set; }

        /// <summary>
        /// Name of the icon.
        /// </summary>
        [JsonProperty("name")]
        public string? Name { get; set; }
    }
}
