using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models
{
    /// <summary>
    /// Wire names appear both in the attributes and as literals in ToQueryParams, so they must stay
    /// in step.
    /// </summary>
    public class GetDocumentsOptions
    {
        [JsonProperty(PropertyName = "definitionId")]
        public string DefinitionId { get; set; }
        /// <summary>
        ///  Expand objects in the response.
        /// </summary>
        [JsonProperty(PropertyName = "expand")]
        public string Expand { get; set; }
        /**
         * Only return documents with a file's extension that is this extension.
         */
        [JsonProperty(PropertyName = "extension")]
        public string Extension { get; set; }
        /**
         * Only return documents locked by this user.
         */
        [JsonProperty(PropertyName = "lockedBy")]
        public string LockedBy { get; set; }
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }
        [JsonProperty(PropertyName = "parentId")]
        public string ParentId { get; set; }
        /**
         *  Only return documents in or under this parent ID that the specified user has recently committed to Search Index.
         */
        [JsonProperty(PropertyName = "recentDocumentsFor")]
        public string RecentDocumentsFor { get; set; }
        /**
         * Only return documents that the user calling the method has used.
         * Valid Values recordsManagementTransfer, validatable
         */
        [JsonProperty(PropertyName = "recentlyUsedBy")]
        public string RecentlyUsedBy { get; set; }
        /**
         * Sort the results using this property.
         *
         * Valid Values createdAt, name, sortOrder, updatedAt
         * Default Value name
         */
        [JsonProperty(PropertyName = "sortBy")]
        public string SortBy { get; set; }
        /**
         * Sort the results in this direction.
         *
         * Valid Values asc, desc
         * Default Value asc
         */
        [JsonProperty(PropertyName = "sortDirection")]
        public string SortDirection { get; set; }
        /**
         * Only return document templates when set to true. Only return documents and containers when set to false.
         *
         * Default Value false
         */
        [JsonProperty(PropertyName = "template")]
        public bool Template { get; set; }

        /// <summary>
        /// String filters are skipped when null or empty. Only template is sent on every call.
        /// </summary>
        public List<KeyValuePair<string, string>> ToQueryParams()
        {
            var queryParams = new PriraTor.ObjectiveEcmApi.Params.QueryParamsBuilder();
            // Template is a plain bool that converts to a bool? with a value, so this pair is
            // always sent, for example template=false when never set.
            queryParams.AddOptional("template", Template);
            queryParams.AddOptional("extension", Extension);
            queryParams.AddOptional("sortDirection", this.SortDirection);
            queryParams.AddOptional("expand", Expand);
            queryParams.AddOptional("lockedBy", LockedBy);
            queryParams.AddOptional("recentDocumentsFor", RecentDocumentsFor);
            queryParams.AddOptional("name", Name);
            queryParams.AddOptional("recentlyUsedBy", RecentlyUsedBy);
            queryParams.AddOptional("sortBy", SortBy);
            queryParams.AddOptional("parentId", ParentId);
            queryParams.AddOptional("definitionId", DefinitionId);
            return queryParams.QueryParams;
        }
    }
}
