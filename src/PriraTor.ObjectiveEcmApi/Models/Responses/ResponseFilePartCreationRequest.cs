/*
 * Binds a file part creation request from JSON on top of ResponseMainObject. Its keys are those of
 * ResponseFileCreationRequest minus dateSuspended and requestParent. The two classes share no base
 * below ResponseMainObject, so a key change must be made in both. Linked people, locations,
 * repositories, the file and the request are ResponseRef values, each null when its key is absent.
 */
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses
{
    public class ResponseFilePartCreationRequest : ResponseMainObject
    {
        [JsonProperty(PropertyName = "classification")]
        public ResponseRef Classification { get; set; }

        [JsonProperty(PropertyName = "completedBy")]
        public ResponseRef CompletedBy { get; set; }

        [JsonProperty(PropertyName = "currentLocation")]
        public ResponseRef CurrentLocation { get; set; }

        [JsonProperty(PropertyName = "currentRepository")]
        public ResponseRef CurrentRepository { get; set; }

        [JsonProperty(PropertyName = "custodian")]
        public ResponseRef Custodian { get; set; }

        /// <summary>
        /// Each DateTime here is non-nullable. An omitted key leaves DateTime.MinValue, while a
        /// JSON null makes deserialization throw.
        /// </summary>
        [JsonProperty(PropertyName = "dateCompleted")]
        public DateTime DateCompleted { get; set; }

        [JsonProperty(PropertyName = "dateDueBack")]
        public DateTime DateDueBack { get; set; }

        [JsonProperty(PropertyName = "dateLastUsed")]
        public DateTime DateLastUsed { get; set; }

        [JsonProperty(PropertyName = "dateRequired")]
        public DateTime DateRequired { get; set; }

        [JsonProperty(PropertyName = "delegate")]
        public ResponseRef Delegate { get; set; }

        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }

        [JsonProperty(PropertyName = "file")] 
        public ResponseRef File { get; set; }

        [JsonProperty(PropertyName = "homeLocation")]
        public ResponseRef HomeLocation { get; set; }

        [JsonProperty(PropertyName = "homeRepository")]
        public ResponseRef HomeRepository { get; set; }

        [JsonProperty(PropertyName = "href")] 
        public string Href { get; set; }

        [JsonProperty(PropertyName = "lockedBy")]
        public ResponseRef LockedBy { get; set; }

        [JsonProperty(PropertyName = "parent")]
        public ResponseRef Parent { get; set; }

        /// <summary>
        /// Priority and TaskType are plain strings, so any value the server sends is stored without
        /// checking.
        /// </summary>
        [JsonProperty(PropertyName = "priority")] 
        public string Priority { get; set; }

        [JsonProperty(PropertyName = "request")]
        public ResponseRef Request { get; set; }

        [JsonProperty(PropertyName = "taskType")]
        public string TaskType { get; set; }
    }
}
