/*
 * Immutable settings for a search: the definitions to match, expansions, an optional expression
 * filter, a result cap and which parts to search.
 */
using System.Collections.Generic;
using PriraTor.ObjectiveEcmApi.Models;

namespace PriraTor.ObjectiveEcmApi
{
    public sealed record SearchOptions
    {
        /// <summary>
        /// Conjunction is fixed to "and" and cannot be set.
        /// </summary>
        public string Conjunction { get => "and"; }
        public IReadOnlyList<ObjectDefinition> Definitions { get; init; }
        public IReadOnlyList<string> Expand { get; init; }
        public IExpression? Filter { get; init; }
        public int? MaxResults { get; init; }
        public string Search { get; init; }
        public bool SearchContent { get; init; }
        public bool SearchMetadata { get; init; }
        public bool IncludeUnpublished { get; init; }
    }
}
