namespace PriraTor.ObjectiveEcmApi.Models.Requests
{
    using System.Collections.Generic;
    using Newtonsoft.Json;

    /// <summary>
    /// Request for a slip.
    /// </summary>
    public class RequestSlip
    {
        /// <summary>
        /// Gets or sets the id of the workflow.
        /// </summary>
        [JsonProperty("workflowId")]
        public string WorkflowId { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the comment.
        /// </summary>
        [JsonProperty("comment")]
        public string Comment { get; set; }

        /// <summary>
        /// Gets or sets the owner id.
        /// </summary>
        [JsonProperty("ownerId")]
        public string OwnerId { get; set; }

        /// <summary>
        /// Gets or sets the priority id.
        /// </summary>
        [JsonProperty("priorityId")]
        public string PriorityId { get; set; }

        /// <summary>
        /// Gets or sets the catalogue id.
        /// </summary>
        [JsonProperty("catalogues")]
        public List<RequestCatalogue> Catalogues { get; set; }

        /// <summary>
        /// Gets or sets the role assignments.
        /// </summary>
        [JsonProperty("roleAssignments")]
        public List<object> RoleAssignments { get; set; }
    }
}
