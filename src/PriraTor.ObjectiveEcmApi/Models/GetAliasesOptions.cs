using System.Collections.Generic;
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models
{
    /// <summary>
    /// The JSON attributes and ToQueryParams both spell out the wire names, so renaming one means
    /// changing both.
    /// </summary>
    public class GetAliasesOptions
    {
        /**
         * Expand objects in the response.
         *
         * @apiValues appliesTo, aliasType, calculationControl, definition, fieldType, onlyIfAssociationAction
         */
        [JsonProperty(PropertyName = "expand")]
        public string Expand { get; set; }
        /**
         * Only return aliases whose name or description starts with this string.
         */
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }
		/**
		 * Only return aliases that are applied to this parent ID.
		 */
        [JsonProperty(PropertyName = "parentId")]
        public string ParentId { get; set; }
        /**
         * Only return aliases that the user calling the method has used.
         * @apiValues recordsManagementTransfer, validatable
         */
        [JsonProperty(PropertyName = "recentlyUsedBy")]
        public string RecentlyUsedBy { get; set; }
        /**
         * Sort the results using this property.
         * @apiValues description, name, sortOrder
         * @apiDefaultValue name
         */
        [JsonProperty(PropertyName = "sortBy")]
        public string SortBy { get; set; }
        /**
         * Sort the results in this direction.
         * @apiValues asc, desc
         * @apiDefaultValue asc
         */
        [JsonProperty(PropertyName = "sortDirection")]
        public string SortDirection { get; set; }

        /// <summary>
        /// Builds the query for listing aliases. Every field is optional, and null or empty strings
        /// are skipped, so a new instance gives an empty list. Pair order follows these calls, not
        /// the property order.
        /// </summary>
        public List<KeyValuePair<string, string>> ToQueryParams()
        {
            var queryParams = new PriraTor.ObjectiveEcmApi.Params.QueryParamsBuilder();
            queryParams.AddOptional("sortDirection", this.SortDirection);
            queryParams.AddOptional("expand", Expand);
            queryParams.AddOptional("name", Name);
            queryParams.AddOptional("recentlyUsedBy", RecentlyUsedBy);
            queryParams.AddOptional("sortBy", SortBy);
            queryParams.AddOptional("parentId", ParentId);
            return queryParams.QueryParams;
        }
    }
}
