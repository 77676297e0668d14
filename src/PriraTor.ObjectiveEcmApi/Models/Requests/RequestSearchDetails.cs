namespace PriraTor.ObjectiveEcmApi.Models.Requests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using PriraTor.ObjectiveEcmApi.Extensions;
    using Newtonsoft.Json;

    /// <summary>
    /// A request to perform an advanced search.
    /// </summary>
    public class RequestSearchDetails
    {
        /// <summary>
        /// Gets or sets the maximum results allowed for this search. Default is 100.
        /// Must be 1 to 1000, or null for this default.
        /// </summary>
        [JsonProperty("maxResults")]
        public int? MaxResults { get; set; }

        /// <summary>
        /// Gets the expression type. Always "search details".
        /// </summary>
        [JsonProperty("type")]
        public string Type { get; set; } = "search details";

        /// <summary>
        /// Gets or sets the search scope. Currently only "global" is supported.
        /// Default is "global".
        /// </summary>
        [JsonProperty("scope")]
        public string Scope { get; set; } = "global";

        /// <summary>
        /// Gets or sets a value indicating whether to do full-text search
        /// if the classpace supports it.
        /// Default is true.
        /// </summary>
        [JsonProperty("searchContent")]
        public bool SearchContent { get; set; } = true;

        /// <summary>
        /// Gets or sets a value indicating whether to do property searches
        /// if the classpace supports it.
        /// Default is true.
        /// </summary>
        [JsonProperty("searchMetadata")]
        public bool SearchMetadata { get; set; } = true;

        /// <summary>
        /// Gets or sets the conjunction to combine the clauses of a search phrase.
        /// Default is "and", but "or" can be used as well.
        /// </summary>
        [JsonProperty("conjunction")]
        public string Conjunction { get; set; } = "and";

        /// <summary>
        /// Gets or sets a filter.
        /// <para>
        /// Default behaviour is to find objects from
        /// the list of all but system objects "any d", including the classes and types.
        /// Service requests return empty search results if a specified search term
        /// can't be found in the filter.
        /// </para>.
        /// </summary>
        [JsonProperty("filter")]
        public IExpression Filter { get; set; }

        /// <summary>
        /// Gets or sets the search expression, to narrow down the search list
        /// by matching object names with search terms.
        /// </summary>
        /// <example>(contract OR MSA)</example>
        [JsonProperty("search")]
        public string Search { get; set; }

        /// <summary>
        /// Gets or sets a list of relationship types, with links,
        /// to be included in the response.
        /// Supported names can be any of type, class or user property names.
        /// Added to the response, in the metadata node, as name and value pairs.
        /// </summary>
        [JsonProperty(PropertyName = "expand")]
        public IReadOnlyList<string> Expand { get; set; }

        /// <summary>
        /// Gets or sets a list of matching definition ids.
        /// Supported names can be any of class or type ids.
        /// </summary>
        [JsonProperty("definitions")]
        public IReadOnlyList<ObjectDefinition> Definitions { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to include documents that are not published.
        /// </summary>
        [JsonProperty("includeUnpublished")]
        public bool IncludeUnpublished { get; set; }

        /// <summary>
        /// Gets or sets the index of the first hit to return, or null to start at the first.
        /// </summary>
        [JsonProperty("offset")]
        public int? Offset { get; set; }
    }
}
