namespace PriraTor.ObjectiveEcmApi
{
    using System.Collections.Generic;

    /// <summary>
    /// Options to be passed when fetching search operator lists.
    /// </summary>
    public class ListSearchOperatorsOptions
    {
        /// <summary>
        /// Gets or sets type id.
        /// </summary>
        public string TypeId { get; set; }

        /// <summary>
        /// Gets or sets text search enabled.
        /// </summary>
        public bool? TextSearchEnabled { get; set; }

        /// <summary>
        /// Gets or sets sort by.
        /// </summary>
        public string SortBy { get; set; }

        /// <summary>
        /// Gets or sets sort direction.
        /// </summary>
        public string SortDirection { get; set; }

        /// <summary>
        /// Translates this object to query parameters to be added to a service URL.
        /// </summary>
        /// <returns>A list of key/value pair tuples.</returns>
        public List<KeyValuePair<string, string>> ToQueryParams()
        {
            QueryParamsBuilder builder = new QueryParamsBuilder();

            // Only non-empty strings and non-null booleans are sent. TextSearchEnabled = false
            // still produces textSearchEnabled=false. SortDirection is plain text here, not the
            // SortDirection enum.
            builder.AddOptional("typeId", this.TypeId);
            builder.AddOptional("textSearchEnabled", this.TextSearchEnabled);
            builder.AddOptional("sortBy", this.SortBy);
            builder.AddOptional("sortDirection", this.SortDirection);

            return builder.QueryParams;
        }
    }
}
