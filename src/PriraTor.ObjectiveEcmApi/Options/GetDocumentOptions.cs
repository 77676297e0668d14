namespace PriraTor.ObjectiveEcmApi
{
    using System.Collections.Generic;

    /// <summary>
    /// Options to be passed when fetching a document.
    /// </summary>
    public class GetDocumentOptions
    {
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
            var builder = new QueryParamsBuilder();

            // Expand {"a","b"} gives expand=a and expand=b as two separate pairs. A null or empty
            // array leaves the list empty.
            builder.AddOptional("expand", Expand);

            return builder.QueryParams;
        }
    }
}
