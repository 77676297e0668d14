/*
 * Holds sorting, type and text-search settings for a search-operators request. ToQueryParams
 * passes each of the four properties once to QueryParamsBuilder.AddOptional, under its JSON name,
 * and returns the builder's list.
 */
using PriraTor.ObjectiveEcmApi.Params;
using System.Collections.Generic;
using Newtonsoft.Json;
namespace PriraTor.ObjectiveEcmApi.Models.Options
{
    public class GetSearchOperatorsOptions
    {
        #region Properties
        [JsonProperty(PropertyName = "sortBy")]
        public string SortBy { get; set; }
        [JsonProperty(PropertyName = "sortDirection")]
        public string SortDirection { get; set; }
        /// <summary>
        /// This bool is not nullable, so it reaches AddOptional as false when it is not set, while
        /// the string properties reach it as null.
        /// </summary>
        [JsonProperty(PropertyName = "textSearchEnabled")]
        public bool TextSearchEnabled { get; set; }
        [JsonProperty(PropertyName = "typeId")]
        public string TypeId { get; set; }
        #endregion

        #region Methods
        public List<KeyValuePair<string, string>> ToQueryParams()
        {
            var p = new QueryParamsBuilder();
            p.AddOptional("typeId", TypeId);
            p.AddOptional("textSearchEnabled", TextSearchEnabled);
            p.AddOptional("sortBy", SortBy);
            p.AddOptional("sortDirection", this.SortDirection);

            return p.QueryParams;
        }
        #endregion
    }
}
