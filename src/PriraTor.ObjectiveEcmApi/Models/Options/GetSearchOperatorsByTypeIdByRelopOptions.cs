/*
 * Holds one flag for a search-operators request and turns it into a query parameter through
 * QueryParamsBuilder.AddOptional.
 */
using PriraTor.ObjectiveEcmApi.Params;
using System.Collections.Generic;
using Newtonsoft.Json;
namespace PriraTor.ObjectiveEcmApi.Models.Options
{
    public class GetSearchOperatorsByTypeIdByRelopOptions
    {
        #region Properties
        /// <summary>
        /// A non-nullable bool always has a value and defaults to false, so the flag is passed to
        /// AddOptional even when it was never set.
        /// </summary>
        [JsonProperty(PropertyName = "textSearchEnabled")]
        public bool TextSearchEnabled { get; set; }
        #endregion

        #region Methods
        public List<KeyValuePair<string, string>> ToQueryParams()
        {
            var p = new QueryParamsBuilder();
            p.AddOptional("textSearchEnabled", TextSearchEnabled);

            return p.QueryParams;
        }
        #endregion
    }
}
