/*
 * Binds a lighter folder entry from JSON. It stands alone rather than extending the response base
 * classes, so it declares its own id, name, dates, owner and parent. The literal "$ref" key is
 * read into Ref.
 */
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses
{
    public class ResponseFolderItem
    {
        [JsonProperty(PropertyName = "$ref")]
        public string Ref { get; set; }

        [JsonProperty(PropertyName = "createdBy")]
        public ResponseRef CreatedBy { get; set; }

        [JsonProperty(PropertyName = "dateCreated")]
        public DateTime DateCreated { get; set; }

        [JsonProperty(PropertyName = "dateUpdated")]
        public DateTime DateUpdated { get; set; }

        [JsonProperty(PropertyName = "definition")]
        public ResponseRef Definition { get; set; }

        [JsonProperty(PropertyName = "iconRef")]
        public string IconRef { get; set; }

        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "owner")]
        public ResponseRef Owner { get; set; }

        [JsonProperty(PropertyName = "parent")] 
        public ResponseRef Parent { get; set; }

        /// <summary>
        /// The JSON key is the plural "relationships", unlike the "relationship" key read by
        /// ResponseFolder and ResponseFilePart, though the property keeps the singular name.
        /// </summary>
        [JsonProperty(PropertyName = "relationships")] 
        public List<ResponseRelationship> Relationship { get; set; }

        [JsonProperty(PropertyName = "updatedBy")] 
        public ResponseRef UpdatedBy { get; set; }
    }
}
