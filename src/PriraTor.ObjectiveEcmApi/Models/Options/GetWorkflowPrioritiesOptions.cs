/*
 * Holds the name and expand filters for a workflow-priorities request and passes both to
 * QueryParamsBuilder.AddOptional, under their JSON names, to build the query parameter list.
 */
using PriraTor.ObjectiveEcmApi.Params;
using System.Collections.Generic;
using Newtonsoft.Json;
namespace PriraTor.ObjectiveEcmApi.Models.Options
{
    public class GetWorkflowPrioritiesOptions
    {
        #region Properties
        [JsonProperty(PropertyName = "expand")]
        public string Expand { get; set; }
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }
        #endregion

        #region Methods
        public List<KeyValuePair<string, string>> ToQueryParams()
        {
            var p = new QueryParamsBuilder();
            p.AddOptional("name", Name);
            p.AddOptional("expand", Expand);

            return p.QueryParams;
        }
        #endregion
    }
}
