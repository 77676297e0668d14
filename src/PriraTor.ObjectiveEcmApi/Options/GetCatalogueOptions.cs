namespace PriraTor.ObjectiveEcmApi
{
    using System.Collections.Generic;

    /// <summary>
    /// Options to be passed when fetching a catalogue.
    /// </summary>
    public class GetCatalogueOptions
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
            QueryParamsBuilder builder = new QueryParamsBuilder();

            // Each Expand entry becomes its own "expand" pair. A null or empty array adds nothing,
            // so the URL then has no expand key.
            builder.AddOptional("expand", this.Expand);

            return builder.QueryParams;
        }
    }
}
