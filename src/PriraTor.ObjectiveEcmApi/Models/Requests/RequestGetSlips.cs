using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Requests
{
    /// <summary>
    /// Request class for the 'get-slips' operation
    /// </summary>
    public class RequestGetSlips
    {

        /// <summary>
        /// Request slips created on or after a certain date/time. ISO 8601 format: YYYY-MM-
        /// DDThh:mm:ss.sTZD (eg 2010-07-08). 
        /// </summary>
        [JsonProperty("dateCreated")]
        public string? DateCreated { get; set; }

        /// <summary>
        /// Set this to a value of “flowinfo” to request each record  also contains information about the 
        /// workflow that the slip is present in.
        /// </summary>
        [JsonProperty("expand")]
        public string? Expand { get; set; }

        /// <summary>
        /// Set this to true to request slips from workflows that are completed. 
        /// </summary>
        [JsonProperty("includeCompleted")]
        public bool IncludeCompleted { get; set; }

        /// <summary>
        /// Request slips from workflows that are completed and no others. Will be ignored if 
        /// ‘includeCompleted’ is ‘true’.
        /// </summary>
        [JsonProperty("includeCompletedOnly")]
        public bool IncludeCompletedOnly { get; set; }

        /// <summary>
        /// Request slips whose name contains this string.
        /// </summary>
        [JsonProperty("name")]
        public string? Name { get; set; }

        /// <summary>
        /// Specify that the results for the call should be given for a range of matching slips. 
        /// </summary>
        [JsonProperty("range")]
        public string? Range { get; set; }

        /// <summary>
        /// Order the slips by this field name (eg the localised name, id, dateCreated, 
        /// workflowStarted, workflowType, workflowPath, workflowStatus or workflowCategory). 
        /// The default is ‘caption'. 
        /// </summary>
        [JsonProperty("sortBy")]
        public string? SortBy { get; set; }

        /// <summary>
        /// Set this to either ‘ascending' or ‘descending'. The default is ‘ascending'. 
        /// </summary>
        [JsonProperty("sortDirection")]
        public string? SortDirection { get; set; }

        /// <summary>
        /// Request slips in workflows whose identifier matches this string.
        /// </summary>
        [JsonProperty("workflow")]
        public string? Workflow { get; set; }

        /// <summary>
        /// Set this to a specific version ID to request slips in workflows with that version ID. 
        /// </summary>
        [JsonProperty("workflowVersion")]
        public string? WorkflowVersion { get; set; }
    }
}
