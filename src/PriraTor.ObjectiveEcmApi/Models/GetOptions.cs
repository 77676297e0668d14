using System.Collections.Generic;
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models
{
    /// <summary>
    /// Query options for listing resources under a parent.
    /// </summary>
    public class GetOptions
    {
        /**
         * Return container resources before document resources.
         *
         * Default Value false
         */
        [JsonProperty(PropertyName = "containersFirst")]
        public bool ContainersFirst { get; set; }
        /**
         *  Only return resources whose definition IDs (for documents or containers) or type IDs (for folders) are the specified definition types, or (when includeSubtypeDefinitions is set to true) types that are subtypes of the specified type.
         */
        [JsonProperty(PropertyName = "definitions")]
        public string Definitions { get; set; }
        /**
         * Expand objects in the response.
         *
         * Valid Values properties, enrollment, contentInformation, changeHistory User data sets are
         * specified as userData$dataSetId. Family tables are specified as familyTable$tableId.
         */
        [JsonProperty(PropertyName = "expand")]
        public string Expand { get; set; }
        /**
         * Set to true when the definitions property also returns resources that are subtypes of the definition types specified in the definitions property. If set to false (or omitted) then only resource with a definition type exactly the same as the definitions specified in the definitions property are returned.
         *
         * Default Value false
         */
        [JsonProperty(PropertyName = "includeSubtypeDefinitions")]
        public bool IncludeSubtypeDefinitions { get; set; }
        /**
         * Only return resources that are immediate children of the resource of the specified ID.
         *
         * Default value The parent ID of this session.My Workspace is used for undefined, nil, or blank values.
         */
        [JsonProperty(PropertyName = "parentId")]
        public string ParentId { get; set; }
        /**
         * Sort the results using this property.
         * Valid Values contentInformation$primary$fileName, createdAt, name, objectType, sortOrder, updatedAt
         * Default Value name
         */
        [JsonProperty(PropertyName = "sortBy")]
        public string SortBy { get; set; }
        /**
         * Sort the results in this direction.
         * Valid Values asc, desc
         * Default Value asc
         */

        [JsonProperty(PropertyName = "sortDirection")]
        public string SortDirection { get; set; }

        /// <summary>
        /// Strings are skipped when null or empty. The two plain bools are always included.
        /// </summary>
        public List<KeyValuePair<string, string>> ToQueryParams()
        {
            var queryParams = new PriraTor.ObjectiveEcmApi.Params.QueryParamsBuilder();
            queryParams.AddOptional("expand", Expand);
            // An empty ParentId is left out, so the server applies its own default parent as
            // described above.
            queryParams.AddOptional("parentId", ParentId);
            // ContainersFirst and IncludeSubtypeDefinitions are plain bools, so both always go
            // out, for example containersFirst=false.
            queryParams.AddOptional("containersFirst", ContainersFirst);
            queryParams.AddOptional("definitions", Definitions);
            queryParams.AddOptional("sortBy", SortBy);
            queryParams.AddOptional("sortDirection", this.SortDirection);
            queryParams.AddOptional("includeSubtypeDefinitions", IncludeSubtypeDefinitions);
            return queryParams.QueryParams;
        }
    }
}
