/*
 * Holds the filters for a workflow-slips request. ToQueryParams passes each of the nine properties
 * once to QueryParamsBuilder.AddOptional, with keys equal to the JsonProperty names, and returns
 * the builder's QueryParams list. Strings are passed as given, so dates such as DateCreated must
 * already be in the text form the server expects.
 */
using PriraTor.ObjectiveEcmApi.Params;
using System.Collections.Generic;
using Newtonsoft.Json;
namespace PriraTor.ObjectiveEcmApi.Models.Options
{
    public class GetWorkflowSlipsOptions
    {
        #region Properties
        [JsonProperty(PropertyName = "dateCreated")]
        public string DateCreated { get; set; }
        [JsonProperty(PropertyName = "expand")]
        public string Expand { get; set; }
        /// <summary>
        /// The two completion flags are plain bools. Unlike the string filters, which stay null
        /// until they are set, they always reach AddOptional with a value, false by default.
        /// </summary>
        [JsonProperty(PropertyName = "includeCompleted")]
        public bool IncludeCompleted { get; set; }
        [JsonProperty(PropertyName = "includeCompletedOnly")]
        public bool IncludeCompletedOnly { get; set; }
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }
        [JsonProperty(PropertyName = "sortBy")]
        public string SortBy { get; set; }
        [JsonProperty(PropertyName = "sortDirection")]
        public string SortDirection { get; set; }
        [JsonProperty(PropertyName = "workflow")]
        public string Workflow { get; set; }
        [JsonProperty(PropertyName = "workflowVersion")]
        public string WorkflowVersion { get; set; }
        #endregion

        #region Methods
        /// <summary>
        /// The calls are not in property order. Any new property needs both a JsonProperty
        /// attribute and its own AddOptional line here to reach the query.
        /// </summary>
        public List<KeyValuePair<string, string>> ToQueryParams()
        {
            var p = new QueryParamsBuilder();
            p.AddOptional("sortDirection", this.SortDirection);
            p.AddOptional("expand", Expand);
            p.AddOptional("dateCreated", DateCreated);
            p.AddOptional("workflow", Workflow);
            p.AddOptional("name", Name);
            p.AddOptional("includeCompletedOnly", IncludeCompletedOnly);
            p.AddOptional("includeCompleted", IncludeCompleted);
            p.AddOptional("sortBy", SortBy);
            p.AddOptional("workflowVersion", WorkflowVersion);

            return p.QueryParams;
        }
        #endregion
    }
}
