/*
 * Holds the settings for a document-fields update. Both properties are passed to
 * QueryParamsBuilder.AddOptional, and the builder's list is returned as query parameters.
 */
using PriraTor.ObjectiveEcmApi.Params;
using System.Collections.Generic;
using Newtonsoft.Json;
namespace PriraTor.ObjectiveEcmApi.Models.Options
{
    public class PutDocumentsFieldsByIdOptions
    {
        #region Properties
        /// <summary>
        /// Both the JSON name and the query key use the capitalised form "CatalogueId", unlike the
        /// camel-case keys in the other options classes.
        /// </summary>
        [JsonProperty(PropertyName = "CatalogueId")]
        public string CatalogueId { get; set; }
        /// <summary>
        /// A plain bool, so it always reaches AddOptional with a value, false unless set.
        /// </summary>
        [JsonProperty(PropertyName = "retainExistingValues")]
        public bool RetainExistingValues { get; set; }
        #endregion

        #region Methods
        public List<KeyValuePair<string, string>> ToQueryParams()
        {
            var p = new QueryParamsBuilder();
            p.AddOptional("CatalogueId", CatalogueId);
            p.AddOptional("retainExistingValues", RetainExistingValues);

            return p.QueryParams;
        }
        #endregion
    }
}
