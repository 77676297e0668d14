namespace PriraTor.ObjectiveEcmApi
{
    using System.Collections.Generic;

    /// <summary>
    /// Options to be passed when fetching type definition lists.
    /// </summary>
    public class ListTypeDefinitionsOptions
    {
        /// <summary>
        /// Gets or sets options for returning more than one result.
        /// </summary>
        public string[] Expand { get; set; }

        /// <summary>
        /// Gets or sets specifies the object id of a type definition.
        /// </summary>
        public string RootType { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the root types only are returned if set.
        /// </summary>
        public bool? RootTypesOnly { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to return only the types that have the specified rootType as root, or returns also its subtypes as root indicated by the subtypes parameter value.
        /// </summary>
        public bool? SubTypesAllowed { get; set; }

        /// <summary>
        /// Gets or sets a list of object type ids. Types listed by the object type ids can only contain the types the user has creation rights for are returned when set.
        /// </summary>
        public string CanCreateIn { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to return commonly searched types only when set.
        /// </summary>
        public bool? CommonlySearched { get; set; }

        /// <summary>
        /// Gets or sets specifies a list of categories to filter the types by.
        /// </summary>
        public string[] Category { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the searchable types are returned when set.
        /// </summary>
        public bool? Searchable { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether extendable types are returned when set.
        /// </summary>
        public bool? ExtenderTypesOnly { get; set; }

        /// <summary>
        /// Translates this object to query parameters to be added to a service URL.
        /// </summary>
        /// <returns>A list of key/value pair tuples.</returns>
        public List<KeyValuePair<string, string>> ToQueryParams()
        {
            QueryParamsBuilder builder = new QueryParamsBuilder();

            // Pairs appear in call order, so expand comes first. Expand and Category are repeated
            // once per entry, and null or empty arrays are omitted.
            builder.AddOptional("expand", Expand);
            builder.AddOptional("rootType", RootType);
            // Each bool? filter is omitted when null but sent as "false" when false, so leaving it
            // unset is not the same as setting it false.
            builder.AddOptional("rootTypesOnly", RootTypesOnly);
            builder.AddOptional("subTypesAllowed", SubTypesAllowed);
            // CanCreateIn is one string and goes out as a single canCreateIn pair, unlike
            // Category, which is split into one pair per entry.
            builder.AddOptional("canCreateIn", CanCreateIn);
            builder.AddOptional("commonlySearched", CommonlySearched);
            builder.AddOptional("category", Category);
            builder.AddOptional("searchable", Searchable);
            builder.AddOptional("extenderTypesOnly", ExtenderTypesOnly);

            return builder.QueryParams;
        }
    }
}
