/*
 * Declares the shape Newtonsoft.Json fills when it reads a file object from JSON, on top of the
 * members inherited from ResponseHierarchyObject (actions, disposal info, folder flag, parent and
 * path). Each property binds by its JsonProperty name rather than its C# name, so a C# rename
 * keeps working only while the attribute stays. Most related objects arrive as ResponseRef values.
 * Custodian, FilePart and Rendition are lists, while PrimaryKeyword and WorkspaceInformation are
 * richer nested models. ResponseFolder embeds this whole type under its own "file" key.
 */
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses
{
    public class ResponseFile : ResponseHierarchyObject
    {
        [JsonProperty(PropertyName = "approvalSpec")]
        public ResponseRef ApprovalSpec { get; set; }

        [JsonProperty(PropertyName = "containsStowed")]
        public bool ContainsStowed { get; set; }

        /// <summary>
        /// ContentFrom/ContentTo and DateContentFrom/DateContentTo read four separate JSON keys.
        /// Nothing here ties one pair to the other, so each holds only what its own key carried.
        /// </summary>
        [JsonProperty(PropertyName = "contentFrom")]
        public DateTime ContentFrom { get; set; }

        [JsonProperty(PropertyName = "contentTo")]
        public DateTime ContentTo { get; set; }

        [JsonProperty(PropertyName = "currentFilePart")]
        public ResponseRef CurrentFilePart { get; set; }

        [JsonProperty(PropertyName = "currentRepository")]
        public ResponseRef CurrentRepository { get; set; }

        /// <summary>
        /// Custodian binds from a JSON array of references. The file part and creation request
        /// models read the same key as a single ResponseRef, so the two JSON shapes are not
        /// interchangeable between these classes.
        /// </summary>
        [JsonProperty(PropertyName = "custodian")]
        public List<ResponseRef> Custodian { get; set; }

        /// <summary>
        /// None of the DateTime properties is nullable. A missing key leaves DateTime.MinValue, and
        /// a JSON null makes Newtonsoft.Json throw rather than leave the value empty.
        /// </summary>
        [JsonProperty(PropertyName = "dateClosed")]
        public DateTime DateClosed { get; set; }

        [JsonProperty(PropertyName = "dateContentFrom")]
        public DateTime DateContentFrom { get; set; }

        [JsonProperty(PropertyName = "dateContentTo")]
        public DateTime DateContentTo { get; set; }

        [JsonProperty(PropertyName = "dateDisposed")]
        public DateTime DateDisposed { get; set; }

        [JsonProperty(PropertyName = "dateEmbargoed")]
        public DateTime DateEmbargoed { get; set; }

        [JsonProperty(PropertyName = "dateLastAddition")]
        public DateTime DateLastAddition { get; set; }

        [JsonProperty(PropertyName = "dateLastRetrieval")]
        public DateTime DateLastRetrieval { get; set; }

        [JsonProperty(PropertyName = "dateLastReviewed")]
        public DateTime DateLastReviewed { get; set; }

        [JsonProperty(PropertyName = "dateLastUsed")]
        public DateTime DateLastUsed { get; set; }

        [JsonProperty(PropertyName = "dateStored")]
        public DateTime DateStored { get; set; }

        [JsonProperty(PropertyName = "disposalSchedule")]
        public ResponseRef DisposalSchedule { get; set; }

        [JsonProperty(PropertyName = "disposition")]
        public RecordDisposition Disposition { get; set; }

        [JsonProperty(PropertyName = "embargo")]
        public ResponseRef Embargo { get; set; }

        [JsonProperty(PropertyName = "embargoedBy")]
        public ResponseRef EmbargoedBy { get; set; }

        [JsonProperty(PropertyName = "embargoReason")]
        public string EmbargoReason { get; set; }

        [JsonProperty(PropertyName = "fileNumber")]
        public string FileNumber { get; set; }

        [JsonProperty(PropertyName = "filePart")]
        public List<ResponseRef> FilePart { get; set; }

        /// <summary>
        /// FilePartCount is read from its own key and is not computed from the FilePart list, so
        /// the two can differ; a missing key gives 0.
        /// </summary>
        [JsonProperty(PropertyName = "filePartCount")]
        public int FilePartCount { get; set; }

        [JsonProperty(PropertyName = "fileSeries")]
        public ResponseRef FileSeries { get; set; }

        [JsonProperty(PropertyName = "fileState")]
        public string FileState { get; set; }

        /// <summary>
        /// FileType is read under "fileType" but typed as FileCreationState, so the values accepted
        /// here are whatever that type can bind.
        /// </summary>
        [JsonProperty(PropertyName = "fileType")]
        public FileCreationState FileType { get; set; }

        [JsonProperty(PropertyName = "homeRepository")]
        public ResponseRef HomeRepository { get; set; }

        [JsonProperty(PropertyName = "href")]
        public string Href { get; set; }

        [JsonProperty(PropertyName = "linkCount")]
        public int LinkCount { get; set; }

        [JsonProperty(PropertyName = "maximumVersionsAvailable")]
        public int MaximumVersionsAvailable { get; set; }

        [JsonProperty(PropertyName = "mixedMode")]
        public bool MixedMode { get; set; }

        [JsonProperty(PropertyName = "physicalId")]
        public string PhysicalId { get; set; }

        [JsonProperty(PropertyName = "primaryKeyword")]
        public ResponseKeywordUsage PrimaryKeyword { get; set; }

        [JsonProperty(PropertyName = "rendition")]
        public List<ResponseRef> Rendition { get; set; }

        [JsonProperty(PropertyName = "title")]
        public string Title { get; set; }

        [JsonProperty(PropertyName = "workspaceInformation")]
        public ResponseWorkspaceInformation WorkspaceInformation { get; set; }
    }
}
