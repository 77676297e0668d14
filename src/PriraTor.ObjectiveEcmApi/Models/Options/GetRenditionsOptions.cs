/*
 * Holds the optional filters for a renditions request and turns them into query parameters.
 * ToQueryParams passes each of the six properties once to QueryParamsBuilder.AddOptional, using
 * the same key as the property's JSON name, and returns the builder's QueryParams list.
 */
using PriraTor.ObjectiveEcmApi.Params;
using System.Collections.Generic;
using Newtonsoft.Json;
namespace PriraTor.ObjectiveEcmApi.Models.Options
{
    public class GetRenditionsOptions
    {
        #region Properties
        [JsonProperty(PropertyName = "expand")]
        public string Expand { get; set; }
        [JsonProperty(PropertyName = "format")]
        public string Format { get; set; }
        [JsonProperty(PropertyName = "sort")]
        public string Sort { get; set; }
        [JsonProperty(PropertyName = "source")]
        public string Source { get; set; }
        [JsonProperty(PropertyName = "type")]
        public string Type { get; set; }
        [JsonProperty(PropertyName = "version")]
        public string Version { get; set; }
        #endregion

        #region Methods
        /// <summary>
        /// The keys match the JsonProperty names, so a serialized options object and the query
        /// string use the same parameter names.
        /// </summary>
        public List<KeyValuePair<string, string>> ToQueryParams()
        {
            var p = new QueryParamsBuilder();
            p.AddOptional("source", Source);
            p.AddOptional("version", Version);
            p.AddOptional("type", Type);
            p.AddOptional("format", Format);
            p.AddOptional("sort", Sort);
            p.AddOptional("expand", Expand);

            return p.QueryParams;
        }
        #endregion
    }
}
