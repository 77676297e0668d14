using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Requests
{
    /// <summary>
    /// Request class for the 'get-workflows' operation
    /// </summary>
    public class RequestGetWorkflows
    {

        /// <summary>
        /// Request workflows that have an extender object which matches the case ID specified. If you  also use  
        /// caseObjectType the two together uniquely identify the case (external file) created for the  workflow. 
        /// </summary>
        [JsonProperty("caseObjectId")]
        public string? CaseObjectId { get; set; }

        /// <summary>
        /// Request workflows that have an extender object of the specified object type. It can be used to specify 
        /// cases added to case based workflows with, for example ‘ObjectiveMatterType’. Shortcuts for ‘matter’ and ‘client’ are provided. 
        /// </summary>
        [JsonProperty("caseObjectType")]
        public string? CaseObjectType { get; set; }

        /// <summary>
        /// Set this to a value of “caseObject” to request each record also contains information about the 
        /// case object (extender object). Set this to “flowRequestRecords” to get the request records 
        /// associated with each workflow.
        /// </summary>
        [JsonProperty("expand")]
        public string? Expand { get; set; }

        /// <summary>
        /// Request workflows that have or don’t have case object support. Case object support is used to support 
        /// cases, i.e. workflows that have extender object.
        /// </summary>
        [JsonProperty("hasCaseObjectSupport")]
        public bool? HasCaseObjectSupport { get; set; }

        /// <summary>
        /// Request workflows that have or don’t have a published version associated with them.
        /// </summary>
        [JsonProperty("hasPublished")]
        public bool? HasPublished { get; set; }

        /// <summary>
        /// Request workflows whose base name contains this string.
        /// </summary>
        [JsonProperty("name")]
        public string? Name { get; set; }

        /// <summary>
        /// Specify that the results for the call should be given for a range of matching workflows. 
        /// </summary>
        [JsonProperty("range")]
        public string? Range { get; set; }

        /// <summary>
        /// Request workflows that explicitly require a case object(i.e. have been started by case). 
        /// </summary>
        [JsonProperty("requiresCaseObject")]
        public bool? RequiresCaseObject { get; set; }

        /// <summary>
        /// Request workflows that are silently started. If you set this to true only silent workflows will be 
        /// listed. If you set it to false, only those that are not silently started start will be listed. Only 
        /// users with administration privileges can silently start workflows. 
        /// </summary>
        [JsonProperty("silentStart")]
        public bool? SilentStart { get; set; }

        /// <summary>
        /// Order the workflows by this field name (eg the localised name, id, status, category or type). 
        /// The default is ‘name’.
        /// </summary>
        [JsonProperty("sortBy")]
        public string? SortBy { get; set; }

        /// <summary>
        /// Set this to either ‘ascending' or ‘descending'. The default is ‘ascending'. 
        /// </summary>
        [JsonProperty("sortDirection")]
        public string? SortDirection { get; set; }

        /// <summary>
        /// Set this to true to request workflows that are subworkflows only. Setting this to false will exclude 
        /// any subworkflows. Not using either will return all sub and non sub workflows. 
        /// </summary>
        [JsonProperty("subWorkflowOnly")]
        public bool? SubWorkflowOnly { get; set; }
    }
}
