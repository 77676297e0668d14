/*
 * Binds a keyword from JSON on top of ResponseCatalogueableObject. Links to other keywords arrive
 * as ResponseRef lists for broader, narrower and related terms, plus a single preferred term and
 * the owning KeywordLibrary. Usages carries full ResponseKeywordUsage objects, which in turn hold
 * ResponseKeyword lists, so a payload can nest the two types inside each other.
 */
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses
{
    public class ResponseKeyword : ResponseCatalogueableObject
    {
        [JsonProperty(PropertyName = "actions")]
        public IList<ResponseObjectAction> Actions { get; set; }

        [JsonProperty(PropertyName = "assignable")]
        public bool Assignable { get; set; }

        [JsonProperty(PropertyName = "broaderTerms")]
        public IList<ResponseRef> BroaderTerms { get; set; }

        [JsonProperty(PropertyName = "disposalSchedule")]
        public ResponseRef DisposalSchedule { get; set; }

        [JsonProperty(PropertyName = "externalIdentifier")]
        public string ExternalIdentifier { get; set; }

        [JsonProperty(PropertyName = "href")] 
        public string Href { get; set; }

        [JsonProperty(PropertyName = "keywordLibrary")]
        public ResponseRef KeywordLibrary { get; set; }

        [JsonProperty(PropertyName = "narrowerTerms")]
        public IList<ResponseRef> NarrowerTerms { get; set; }

        /// <summary>
        /// NonPreferred and Assignable default to false when absent, the same as an explicit false.
        /// </summary>
        [JsonProperty(PropertyName = "nonPreferred")]
        public bool NonPreferred { get; set; }

        [JsonProperty(PropertyName = "preferredTerm")]
        public ResponseRef PreferredTerm { get; set; }

        [JsonProperty(PropertyName = "relatedTerms")]
        public IList<ResponseRef> RelatedTerms { get; set; }

        [JsonProperty(PropertyName = "scopeNotes")]
        public string ScopeNotes { get; set; }

        [JsonProperty(PropertyName = "sourceAuthority")]
        public string SourceAuthority { get; set; }

        [JsonProperty(PropertyName = "usages")]
        public IList<ResponseKeywordUsage> Usages { get; set; }
    }
}
