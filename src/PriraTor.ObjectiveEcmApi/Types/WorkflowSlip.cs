namespace PriraTor.ObjectiveEcmApi
{
    using System;
    using System.Collections.Generic;
    using Newtonsoft.Json;

    /// <summary>
    /// A workflow slip.
    /// </summary>
    public class WorkflowSlip
    {
        /// <summary>
        /// Gets or sets the type; always "slip".
        /// </summary>
        [JsonProperty("type")]
        public string Type { get; set; }

        /// <summary>
        /// Gets or sets the date this was created.
        /// </summary>
        [JsonProperty("dateCreated")]
        public DateTime? DateCreated { get; set; }

        /// <summary>
        /// Gets or sets the date this was updated.
        /// </summary>
        [JsonProperty("dateUpdated")]
        public DateTime? DateUpdated { get; set; }

        /// <summary>
        /// Gets or sets a reference to the user who created this.
        /// Null means this was automatically generated.
        /// </summary>
        [JsonProperty("createdBy")]
        public IObjectReference CreatedBy { get; set; }

        /// <summary>
        /// Gets or sets a reference to the user that last updated this.
        /// </summary>
        [JsonProperty("updatedBy")]
        public IObjectReference UpdatedBy { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the slip is expanded in the original server UI.
        /// </summary>
        [JsonProperty("expanded")]
        public bool? Expanded { get; set; }

        /// <summary>
        /// Gets or sets the workflow definition.
        /// </summary>
        [JsonProperty("definition")]
        public IObjectReference Definition { get; set; }

        /// <summary>
        /// Gets or sets a reference to a specific instance.
        /// </summary>
        [JsonProperty("instance")]
        public IObjectReference Instance { get; set; }

        /// <summary>
        /// Gets or sets the reference to the user who owns this slip.
        /// </summary>
        [JsonProperty("owner")]
        public IObjectReference Owner { get; set; }

        /// <summary>
        /// Gets or sets a user comment.
        /// </summary>
        [JsonProperty("comment")]
        public string Comment { get; set; }

        /// <summary>
        /// Gets or sets the parent folder.
        /// </summary>
        [JsonProperty("parent")]
        public IObjectReference Parent { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is a folder.
        /// </summary>
        [JsonProperty("isFolder")]
        public bool? IsFolder { get; set; }

        /// <summary>
        /// Gets or sets the date this is due.
        /// </summary>
        [JsonProperty("dateDue")]
        public DateTime? DateDue { get; set; }

        /// <summary>
        /// Gets or sets the name of the workflow.
        /// Typically also prepended by revision information.
        /// </summary>
        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the version id for a workflow.
        /// </summary>
        [JsonProperty("workflowVersionId")]
        public string WorkflowVersionId { get; set; }

        /// <summary>
        /// Gets or sets the workflow definition.
        /// May be null.
        /// </summary>
        [JsonProperty("workflow")]
        public Workflow Workflow { get; set; }

        /// <summary>
        /// Gets or sets the iconRef.
        /// </summary>
        [JsonProperty("iconRef")]
        public string IconRef { get; set; }

        /// <summary>
        /// Gets or sets the id of the workslip. Always null.
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the alarms. Always null.
        /// </summary>
        [JsonProperty("alarms")]
        public List<object> Alarms { get; set; }
    }
}
