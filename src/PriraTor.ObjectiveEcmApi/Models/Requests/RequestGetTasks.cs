using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Requests
{
    /// <summary>
    /// Request class for the 'get-tasks' operation
    /// </summary>
    public class RequestGetTasks
    {

        /// <summary>
        /// Request tasks that are assigned to the group, user or role with this ID.
        /// </summary>
        [JsonProperty("assignedTo")]
        public string? AssignedTo { get; set; }

        /// <summary>
        /// Set this to true to request only tasks that are or aren’t completed. If not specified both 
        /// completed and uncompleted ones are returned.
        /// </summary>
        [JsonProperty("completed")]
        public bool Completed { get; set; }

        /// <summary>
        /// Request tasks that were created on or before a certain date and time. ISO 8601 format: 
        /// YYYY-MMDDThh:mm:ss[.s]+hh:mm
        /// </summary>
        [JsonProperty("created")]
        public string? Created { get; set; }

        /// <summary>
        /// Comma-separated list of definition IDs. You can use this parameter to filter the returned 
        /// tasks by the case type.
        /// </summary>
        [JsonProperty("definitionIds")]
        public string? DefinitionIds { get; set; }

        /// <summary>
        /// Request tasks that are due on or before a certain date and time. ISO 8601 format: 
        /// YYYY-MMDDThh:mm:ss[.s]+hh:mm
        /// </summary>
        [JsonProperty("dueDate")]
        public string? DueDate { get; set; }

        /// <summary>
        /// Set this to a value of “steps” to request that each record also contain information about the 
        /// steps in each workflow. The format of the value is “step” followed by a *dot* followed by the ID 
        /// of a workflow. “steps.ParentWorkflow” for example.
        /// </summary>
        [JsonProperty("expand")]
        public string? Expand { get; set; }

        /// <summary>
        /// Request tasks that are locked to the specified user.
        /// </summary>
        [JsonProperty("lockedTo")]
        public string? LockedTo { get; set; }

        /// <summary>
        /// Request tasks whose name contains this string.
        /// </summary>
        [JsonProperty("name")]
        public string? Name { get; set; }

        /// <summary>
        /// Set this to true to request only tasks that are assigned directly to groups, users or roles.
        /// </summary>
        [JsonProperty("onlyAssignedTo")]
        public string? OnlyAssignedTo { get; set; }

        /// <summary>
        /// Request tasks that are at or above a particular priority level (eg use ‘3’ to only find high and 
        /// critical priority tasks).
        /// </summary>
        [JsonProperty("priority")]
        public string? Priority { get; set; }

        /// <summary>
        /// Specify that the results for the call are given for a range of matching tasks (instead of a series 
        /// of pages). 
        /// </summary>
        [JsonProperty("range")]
        public string? Range { get; set; }

        /// <summary>
        /// Request tasks in workflows made from slips of this type.
        /// </summary>
        [JsonProperty("slipId")]
        public string? SlipId { get; set; }

        /// <summary>
        /// Order the tasks by this field name (eg the ID or all of the details that can be requested with the 
        /// ‘expand’ parameter). 
        /// </summary>
        [JsonProperty("sortBy")]
        public string? SortBy { get; set; }

        /// <summary>
        /// Set this to either ‘ascending' or ‘descending'. The default is ‘ascending'. 
        /// </summary>
        [JsonProperty("sortDirection")]
        public string? SortDirection { get; set; }

        /// <summary>
        /// Set this to true to request only tasks that are or aren’t suspended. If not specified both suspended 
        /// and non suspended ones are returned.
        /// </summary>
        [JsonProperty("suspended")]
        public bool Suspended { get; set; }

        /// <summary>
        /// Set this to true to request only tasks that are or aren’t unlocked. If not specified both locked and 
        /// unlocked ones are returned. 
        /// </summary>
        [JsonProperty("unlocked")]
        public bool Unlocked { get; set; }

        /// <summary>
        /// Request tasks in workflows that are made from a workflow or definition with this specific definition ID. 
        /// </summary>
        [JsonProperty("workflow")]
        public string? Workflow { get; set; }
    }
}
