/*
 * Holds the filters for a workflow-list request. ToQueryParams passes each of the eleven
 * properties once to QueryParamsBuilder.AddOptional and returns its list. The flags here are
 * nullable bools, so "not set" (null) stays distinct from false. Expand is a list of strings, so
 * it goes through whichever AddOptional overload accepts a list.
 */
using PriraTor.ObjectiveEcmApi.Params;
using System.Collections.Generic;
using Newtonsoft.Json;
namespace PriraTor.ObjectiveEcmApi.Models.Options
{
    public class GetWorkflowsOptions
    {
        #region Properties
        [JsonProperty(PropertyName = "caseObjectId")]
        public string CaseObjectId { get; set; }
        [JsonProperty(PropertyName = "caseObjectType")]
        public string CaseObjectType { get; set; }
        /// <summary>
        /// A list rather than a single string as in the other options classes. How its items appear
        /// in the query is decided by the AddOptional overload that receives it.
        /// </summary>
        [JsonProperty(PropertyName = "expand")]
        public IList<string> Expand { get; set; }
        /// <summary>
        /// Nullable, so an unset flag reaches AddOptional as null rather than false.
        /// </summary>
        [JsonProperty(PropertyName = "hasCaseObjectSupport")]
        public bool? HasCaseObjectSupport { get; set; }
        [JsonProperty(PropertyName = "hasPublished")]
        public bool? HasPublished { get; set; }
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }
        [JsonProperty(PropertyName = "requiresCaseObject")]
        public bool? RequiresCaseObject { get; set; }
        [JsonProperty(PropertyName = "silentStart")]
        public bool? SilentStart { get; set; }
        [JsonProperty(PropertyName = "sortBy")]
        public string SortBy { get; set; }
        [JsonProperty(PropertyName = "sortDirection")]
        public string SortDirection { get; set; }
        [JsonProperty(PropertyName = "subWorkflowOnly")]
        public bool? SubWorkflowOnly { get; set; }
        #endregion

        #region Methods
        /// <summary>
        /// Every key matches its JsonProperty name, for example hasCaseObjectSupport for
        /// HasCaseObjectSupport.
        /// </summary>
        public List<KeyValuePair<string, string>> ToQueryParams()
        {
            var p = new Params.QueryParamsBuilder();
            p.AddOptional("caseObjectType", CaseObjectType);
            p.AddOptional("sortDirection", this.SortDirection);
            p.AddOptional("expand", Expand);
            p.AddOptional("silentStart", SilentStart);
            p.AddOptional("name", Name);
            p.AddOptional("subWorkflowOnly", SubWorkflowOnly);
            p.AddOptional("sortBy", SortBy);
            p.AddOptional("hasPublished", HasPublished);
            p.AddOptional("requiresCaseObject", RequiresCaseObject);
            p.AddOptional("caseObjectId", CaseObjectId);
            p.AddOptional("hasCaseObjectSupport", HasCaseObjectSupport);

            return p.QueryParams;
        }
        #endregion
    }
}
