using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Requests
{
    /// <summary>
    /// Request class for the 'icon-usage' operation
    /// </summary>
    public class RequestIconUsage
    {

        /// <summary>
        /// The value for a custom tag
        /// </summary>
        [JsonProperty("customTag")]
        public string? CustomTag { get; set; }

        /// <summary>
        /// Extension of the file type. Valid values are ‘Directory’ or a  
        /// filename extension, e.g. ‘doc'.
        /// </summary>
        [JsonProperty("extension")]
        public string? Extension { get; set; }

        /// <summary>
        /// The object the icon should be used with.
        /// </summary>
        [JsonProperty("fileMode")]
        public string? FileMode { get; set; }

        /// <summary>
        /// Type of the object.
        /// Definition identifier of the object type assigned to this 
        /// object.
        /// </summary>
        [JsonProperty("objectId")]
        public string? ObjectId { get; set; }

        /// <summary>
        /// The objects type the icon should be used with.
        /// </summary>
        [JsonProperty("typeDefinitionId")]
        public string? TypeDefinitionId { get; set; }
    }
}
