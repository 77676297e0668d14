/*
 * Holds the case-object id and expand value for a start-task-definition request. Both are passed
 * to QueryParamsBuilder.AddOptional under their JSON names, and the builder's list is returned.
 */
using PriraTor.ObjectiveEcmApi.Params;
using System.Collections.Generic;
using Newtonsoft.Json;
namespace PriraTor.ObjectiveEcmApi.Models.Options
{
    public class GetWorkflowsStartTaskDefinitionByIdOptions
    {
        #region Properties
        [JsonProperty(PropertyName = "caseObjectId")]
        public string CaseObjectId { get; set; }
        [JsonProperty(PropertyName = "expand")]
        public string Expand { get; set; }
        #endregion

        #region Methods
        public List<KeyValuePair<string, string>> ToQueryParams()
        {
            var p = new QueryParamsBuilder();
            p.AddOptional("caseObjectId", CaseObjectId);
            p.AddOptional("expand", Expand);

            return p.QueryParams;
        }
        #endregion
    }
}
