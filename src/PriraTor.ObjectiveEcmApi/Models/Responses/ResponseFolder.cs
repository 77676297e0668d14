/*
 * Binds a folder from JSON on top of ResponseHierarchyObject and shares the approval spec,
 * disposal schedule, link count and rendition keys with ResponseFile. Unlike most links, File is a
 * full nested ResponseFile, so its JSON must be a complete file object. FieldValue is a list of
 * ModelType entries.
 */
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses
{
    public class ResponseFolder : ResponseHierarchyObject
    {
        [JsonProperty(PropertyName = "approvalSpec")]
        public ResponseRef ApprovalSpec { get; set; }

        [JsonProperty(PropertyName = "containsStowed")]
        public bool ContainsStowed { get; set; }

        [JsonProperty(PropertyName = "disposalSchedule")]
        public ResponseRef DisposalSchedule { get; set; }

        [JsonProperty(PropertyName = "fieldValue")]
        public List<ModelType> FieldValue { get; set; }

        [JsonProperty(PropertyName = "file")]
        public ResponseFile File { get; set; }

        [JsonProperty(PropertyName = "href")] 
        public string Href { get; set; }

        [JsonProperty(PropertyName = "linkCount")]
        public int LinkCount { get; set; }

        [JsonProperty(PropertyName = "maximumVersionsAvailable")]
        public int MaximumVersionsAvailable { get; set; }

        [JsonProperty(PropertyName = "relationship")]
        public List<ResponseRelationship> Relationship { get; set; }

        [JsonProperty(PropertyName = "rendition")]
        public List<ResponseRef> Rendition { get; set; }

        /// <summary>
        /// System defaults to false when the key is absent, which reads the same as an explicit
        /// false.
        /// </summary>
        [JsonProperty(PropertyName = "system")]
        public bool System { get; set; }

        [JsonProperty(PropertyName = "workspaceInformation")]
        public ResponseWorkspaceInformation WorkspaceInformation { get; set; }
    }
}
