/*
 * Holds the filters for a workflow-tasks request. ToQueryParams passes each of the sixteen
 * properties once to QueryParamsBuilder.AddOptional, under its JSON name, and returns the
 * builder's list. Dates such as Created and DueDate are plain strings with no formatting applied
 * here.
 */
using PriraTor.ObjectiveEcmApi.Params;
using System.Collections.Generic;
using Newtonsoft.Json;
namespace PriraTor.ObjectiveEcmApi.Models.Options
{
    public class GetWorkflowTasksOptions
    {
        #region Properties
        [JsonProperty(PropertyName = "assignedTo")]
        public string AssignedTo { get; set; }
        /// <summary>
        /// Completed, Suspended and Unlocked are plain bools, so each one always has a value, false
        /// unless set.
        /// </summary>
        [JsonProperty(PropertyName = "completed")]
        public bool Completed { get; set; }
        [JsonProperty(PropertyName = "created")]
        public string Created { get; set; }
        [JsonProperty(PropertyName = "definitionId")]
        public string DefinitionId { get; set; }
        [JsonProperty(PropertyName = "dueDate")]
        public string DueDate { get; set; }
        [JsonProperty(PropertyName = "expand")]
        public string Expand { get; set; }
        [JsonProperty(PropertyName = "lockedTo")]
        public string LockedTo { get; set; }
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }
        /// <summary>
        /// OnlyAssignedTo is a string filter separate from AssignedTo, and both are added to the
        /// query independently.
        /// </summary>
        [JsonProperty(PropertyName = "onlyAssignedTo")]
        public string OnlyAssignedTo { get; set; }
        [JsonProperty(PropertyName = "priority")]
        public string Priority { get; set; }
        [JsonProperty(PropertyName = "slip")]
        public string Slip { get; set; }
        [JsonProperty(PropertyName = "sortBy")]
        public string SortBy { get; set; }
        [JsonProperty(PropertyName = "sortDirection")]
        public string SortDirection { get; set; }
        [JsonProperty(PropertyName = "suspended")]
        public bool Suspended { get; set; }
        [JsonProperty(PropertyName = "unlocked")]
        public bool Unlocked { get; set; }
        [JsonProperty(PropertyName = "workflow")]
        public string Workflow { get; set; }
        #endregion

        #region Methods
        /// <summary>
        /// The call order differs from the property order. When adding a property, add a matching
        /// AddOptional line using the same key as its JsonProperty name.
        /// </summary>
        public List<KeyValuePair<string, string>> ToQueryParams()
        {
            var p = new QueryParamsBuilder();
            p.AddOptional("workflow", Workflow);
            p.AddOptional("created", Created);
            p.AddOptional("dueDate", DueDate);
            p.AddOptional("completed", Completed);
            p.AddOptional("priority", Priority);
            p.AddOptional("assignedTo", AssignedTo);
            p.AddOptional("onlyAssignedTo", OnlyAssignedTo);
            p.AddOptional("suspended", Suspended);
            p.AddOptional("unlocked", Unlocked);
            p.AddOptional("lockedTo", LockedTo);
            p.AddOptional("definitionId", DefinitionId);
            p.AddOptional("expand", Expand);
            p.AddOptional("sortDirection", this.SortDirection);
            p.AddOptional("name", Name);
            p.AddOptional("sortBy", SortBy);
            p.AddOptional("slip", Slip);

            return p.QueryParams;
        }
        #endregion
    }
}
