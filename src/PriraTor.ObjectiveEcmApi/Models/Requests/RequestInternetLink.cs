using System.Collections.Generic;
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Requests
{
    /// <summary>
    /// Request class for the 'internet-link' operation
    /// </summary>
    public class RequestInternetLink
    {

        /// <summary>
        /// Custom metadata for the internet link.
        /// </summary>
        [JsonProperty("catalogue")]
        public List<RequestCatalogue>? Catalogue { get; set; }

        /// <summary>
        /// Image content and mimetype for this record.
        /// </summary>
        [JsonProperty("caveats")]
        public RequestCaveats? Caveats { get; set; }

        /// <summary>
        /// Classification information for the internet link.
        /// </summary>
        [JsonProperty("classification")]
        public int Classification { get; set; }

        /// <summary>
        /// A comment value for the internet link.
        /// </summary>
        [JsonProperty("comment")]
        public string? Comment { get; set; }

        /// <summary>
        /// The ID that identifies the internet link object type. Available from the  
        /// configuration.
        /// </summary>
        [JsonProperty("definitionId")]
        public string? DefinitionId { get; set; }

        /// <summary>
        /// Name for the internet link.
        /// </summary>
        [JsonProperty("name")]
        public string? Name { get; set; }

        /// <summary>
        /// The object type of this internet link. If specified, the objecttypeId override is used when checking a catalogue definition. 
        /// </summary>
        [JsonProperty("objectTypeInternalName")]
        public string? ObjectTypeInternalName { get; set; }

        /// <summary>
        /// Where in the hierarchy should this internet link be created. If 
        /// specified, this value is used if not present in the path.
        /// </summary>
        [JsonProperty("parentId")]
        public string? ParentId { get; set; }

        /// <summary>
        /// The URL for the internet link.
        /// </summary>
        [JsonProperty("url")]
        public string? Url { get; set; }
    }
}
