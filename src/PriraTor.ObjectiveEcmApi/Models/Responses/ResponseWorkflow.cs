/*
 * Deserialization target for a workflow object, adding file, version, locking, publishing,
 * disposal and start-task details to the fields inherited from ResponseHierarchyObject. Most
 * related objects are ResponseRef links; StartTaskDefinition, Coauthoring and WorkspaceInformation
 * are nested objects with their own types. Absent keys leave references and lists null, bools
 * false, numbers 0 and dates DateTime.MinValue. Lists are typed as IList, and Json.NET fills them
 * with a List instance.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses
{
    public class ResponseWorkflow : ResponseHierarchyObject
    {
        [JsonProperty(PropertyName = "applicableCaseObjects")]
        public IList<ResponseRef> ApplicableCaseObjects { get; set; }

        [JsonProperty(PropertyName = "approvalSpec")]
        public ResponseRef ApprovalSpec { get; set; }

        [JsonProperty(PropertyName = "caseObjectOnly")]
        public bool CaseObjectOnly { get; set; }

        [JsonProperty(PropertyName = "coauthoring")]
        public ResponseCoauthoring Coauthoring { get; set; }

        [JsonProperty(PropertyName = "collaborationId")]
        public string CollaborationId { get; set; }

        /// <summary>
        /// CurrentVersionNumber and LastPublishedVersionNumber are server-supplied ints, not
        /// derived from the Versions list or the LastPublishedVersion ref.
        /// </summary>
        [JsonProperty(PropertyName = "currentVersionNumber")]
        public int CurrentVersionNumber { get; set; }

        /// <summary>
        /// All four dates are non-nullable: an omitted key leaves DateTime.MinValue, and a JSON
        /// null throws under Json.NET default settings.
        /// </summary>
        [JsonProperty(PropertyName = "dateFileCreated")]
        public DateTime DateFileCreated { get; set; }

        [JsonProperty(PropertyName = "dateLastReleased")]
        public DateTime DateLastReleased { get; set; }

        [JsonProperty(PropertyName = "dateLocked")]
        public DateTime DateLocked { get; set; }

        [JsonProperty(PropertyName = "datePublished")]
        public DateTime DatePublished { get; set; }

        [JsonProperty(PropertyName = "disposalSchedule")]
        public ResponseRef DisposalSchedule { get; set; }

        [JsonProperty(PropertyName = "extension")]
        public string Extension { get; set; }

        [JsonProperty(PropertyName = "file")]
        public ResponseRef File { get; set; }

        /// <summary>
        /// FileSize is an int, so a JSON number above 2,147,483,647 makes Json.NET fail to
        /// deserialize the whole object.
        /// </summary>
        [JsonProperty(PropertyName = "fileSize")]
        public int FileSize { get; set; }

        [JsonProperty(PropertyName = "hasCorporateValue")]
        public bool HasCorporateValue { get; set; }

        [JsonProperty(PropertyName = "href")]
        public string Href { get; set; }

        [JsonProperty(PropertyName = "isTemplate")]
        public bool IsTemplate { get; set; }

        [JsonProperty(PropertyName = "lastEditor")]
        public ResponseRef LastEditor { get; set; }

        [JsonProperty(PropertyName = "lastPublishedVersion")]
        public ResponseRef LastPublishedVersion { get; set; }

        [JsonProperty(PropertyName = "lastPublishedVersionNumber")]
        public int LastPublishedVersionNumber { get; set; }

        [JsonProperty(PropertyName = "latestOpenableVersion")]
        public ResponseRef LatestOpenableVersion { get; set; }

        [JsonProperty(PropertyName = "linkCount")]
        public int LinkCount { get; set; }

        [JsonProperty(PropertyName = "lockedBy")]
        public ResponseRef LockedBy { get; set; }

        [JsonProperty(PropertyName = "publishedBy")]
        public ResponseRef PublishedBy { get; set; }

        [JsonProperty(PropertyName = "reservedBy")]
        public ResponseRef ReservedBy { get; set; }

        [JsonProperty(PropertyName = "silentStart")]
        public bool SilentStart { get; set; }

        [JsonProperty(PropertyName = "startTaskDefinition")]
        public ResponseStartTaskDefinition StartTaskDefinition { get; set; }

        /// <summary>
        /// State is a free string, so any value is accepted without checking.
        /// </summary>
        [JsonProperty(PropertyName = "state")]
        public string State { get; set; }

        [JsonProperty(PropertyName = "subWorkflowOnly")]
        public bool SubWorkflowOnly { get; set; }

        [JsonProperty(PropertyName = "thumbnails")]
        public IList<ResponseRef> Thumbnails { get; set; }

        [JsonProperty(PropertyName = "versions")]
        public IList<ResponseRef> Versions { get; set; }

        /// <summary>
        /// Nested summary of active and inactive workspaces; see ResponseWorkspaceInformation.
        /// </summary>
        [JsonProperty(PropertyName = "workspaceInformation")]
        public ResponseWorkspaceInformation WorkspaceInformation { get; set; }
    }
}
