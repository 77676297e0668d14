/*
 * Binds a file part from JSON on top of ResponseStowableObject rather than
 * ResponseHierarchyObject. It therefore declares its own Actions and DisposalInfo instead of
 * inheriting them, has no Parent or Path, and names its owning file under "file". Location,
 * repository and schedule links are ResponseRef values, Relationship and Rendition are lists, and
 * State binds into FilePartState. Properties map by their JsonProperty names, so renaming a C#
 * property leaves the binding intact.
 */
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses
{
    public class ResponseFilePart : ResponseStowableObject
    {
        [JsonProperty(PropertyName = "actions")]
        public IList<ResponseObjectAction> Actions { get; set; }

        [JsonProperty(PropertyName = "barcode")]
        public string Barcode { get; set; }

        [JsonProperty(PropertyName = "currentLocation")]
        public ResponseRef CurrentLocation { get; set; }

        [JsonProperty(PropertyName = "currentRepository")]
        public ResponseRef CurrentRepository { get; set; }

        [JsonProperty(PropertyName = "custodian")] 
        public ResponseRef Custodian { get; set; }

        [JsonProperty(PropertyName = "dateClosed")]
        public DateTime DateClosed { get; set; }

        [JsonProperty(PropertyName = "dateContentFrom")]
        public DateTime DateContentFrom { get; set; }

        [JsonProperty(PropertyName = "dateContentTo")]
        public DateTime DateContentTo { get; set; }

        [JsonProperty(PropertyName = "dateDueBack")]
        public DateTime DateDueBack { get; set; }

        [JsonProperty(PropertyName = "dateLastAddition")]
        public DateTime DateLastAddition { get; set; }

        /// <summary>
        /// The JSON key here is "dateLastRetrieved", whereas ResponseFile reads
        /// "dateLastRetrieval". Each model must keep its own spelling to match what it is sent.
        /// </summary>
        [JsonProperty(PropertyName = "dateLastRetrieved")]
        public DateTime DateLastRetrieved { get; set; }

        [JsonProperty(PropertyName = "dateLastReviewed")]
        public DateTime DateLastReviewed { get; set; }

        [JsonProperty(PropertyName = "dateLastUsed")]
        public DateTime DateLastUsed { get; set; }

        [JsonProperty(PropertyName = "disposalInfo")]
        public ResponseDisposalInfo DisposalInfo { get; set; }

        [JsonProperty(PropertyName = "disposalSchedule")]
        public ResponseRef DisposalSchedule { get; set; }

        [JsonProperty(PropertyName = "disposition")]
        public RecordDisposition Disposition { get; set; }

        [JsonProperty(PropertyName = "file")]
        public ResponseRef File { get; set; }

        [JsonProperty(PropertyName = "homeLocation")]
        public ResponseRef HomeLocation { get; set; }

        [JsonProperty(PropertyName = "href")] 
        public string Href { get; set; }

        /// <summary>
        /// LinkCount and MixedMode default to 0 and false when their keys are missing, which reads
        /// the same as an explicit zero or false.
        /// </summary>
        [JsonProperty(PropertyName = "linkCount")]
        public int LinkCount { get; set; }

        [JsonProperty(PropertyName = "mixedMode")]
        public bool MixedMode { get; set; }

        [JsonProperty(PropertyName = "physicalId")]
        public string PhysicalId { get; set; }

        [JsonProperty(PropertyName = "relationship")]
        public List<ResponseRelationship> Relationship { get; set; }

        [JsonProperty(PropertyName = "rendition")]
        public List<ResponseRef> Rendition { get; set; }

        /// <summary>
        /// Repository and CurrentRepository read separate keys and are not linked to each other
        /// here.
        /// </summary>
        [JsonProperty(PropertyName = "repository")]
        public ResponseRef Repository { get; set; }

        [JsonProperty(PropertyName = "state")]
        public FilePartState State { get; set; }
    }
}
