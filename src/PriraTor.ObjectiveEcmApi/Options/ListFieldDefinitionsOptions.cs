namespace PriraTor.ObjectiveEcmApi
{
    using System.Collections.Generic;

    /// <summary>
    /// Options to be passed when fetching field definition lists.
    /// </summary>
    public class ListFieldDefinitionsOptions
    {
        /// <summary>
        /// Gets or sets only fields with matching names are returned.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets only fields that are text searchable are returned if set.
        /// </summary>
        public bool? TextSearchEnabled { get; set; }

        /// <summary>
        /// Gets or sets only fields that are searchable are returned if set.
        /// </summary>
        public bool? Searchable { get; set; }

        /// <summary>
        /// Gets or sets only fields that are search result fields are returned if set.
        /// </summary>
        public bool? SearchResultField { get; set; }

        /// <summary>
        /// Gets or sets only fields that are applicable to any of the object types in the comma separated list of object types are returned if set.
        /// </summary>
        public string[] ApplicableTo { get; set; }

        /// <summary>
        /// Gets or sets only system fields are returned if set.
        /// </summary>
        public bool? SystemField { get; set; }

        /// <summary>
        /// Gets or sets the field on which the list is to be sorted. If none specified, no sort applied.
        /// </summary>
        public string SortBy { get; set; }

        /// <summary>
        /// Gets or sets the direction in which to sort. Ascending (ASC) or descending (DESC) order.
        /// </summary>
        public string SortDirection { get; set; }

        /// <summary>
        /// Gets or sets options for returning more than one result.
        /// </summary>
        public string[] Expand { get; set; }

        /// <summary>
        /// Translates this object to query parameters to be added to a service URL.
        /// </summary>
        /// <returns>A list of key/value pair tuples.</returns>
        public List<KeyValuePair<string, string>> ToQueryParams()
        {
            QueryParamsBuilder builder = new QueryParamsBuilder();

            // The call order fixes the order of pairs in the returned list. Null and empty strings
            // are skipped. Null booleans are skipped, but false is sent as "false", so an unset
            // filter and a false filter reach the server differently.
            builder.AddOptional("name", Name);
            builder.AddOptional("textSearchEnabled", TextSearchEnabled);
            builder.AddOptional("searchable", Searchable);
            builder.AddOptional("searchResultField", SearchResultField);
            // ApplicableTo is repeated once per entry: {"a","b"} gives two applicableTo pairs, not
            // one comma separated value.
            builder.AddOptional("applicableTo", ApplicableTo);
            builder.AddOptional("systemField", SystemField);
            // SortBy and SortDirection are added independently. Either may be sent without the
            // other, and the direction text is passed through as given.
            builder.AddOptional("sortBy", SortBy);
            builder.AddOptional("sortDirection", this.SortDirection);
            builder.AddOptional("expand", Expand);

            return builder.QueryParams;
        }
    }
}
