using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Requests
{
    /// <summary>
    /// Request class for the 'get-object-type' operation
    /// </summary>
    public class RequestGetObjectType
    {

        /// <summary>
        /// Set this to a definition ID to only return those object types that can be created as a child of an 
        /// object of the type with the specified ID. 
        /// </summary>
        [JsonProperty("canCreateIn")]
        public string? CanCreateIn { get; set; }

        /// <summary>
        /// Set this to an comma-separated list of catalogue IDs to only list the object types that those 
        /// catalogues might be used for.
        /// </summary>
        [JsonProperty("categories")]
        public string? Categories { get; set; }

        /// <summary>
        /// Set to true to filter out any definitions that are not commonly searched.
        /// </summary>
        [JsonProperty("commonlySearched")]
        public bool CommonlySearched { get; set; }

        /// <summary>
        /// Set this to a value of “catalogues” to request each record also contains information about the 
        /// catalogues that might be used with that object type. 
        /// </summary>
        [JsonProperty("expand")]
        public string? Expand { get; set; }

        /// <summary>
        /// Set to true to filter out any definitions that are not extender types.
        /// </summary>
        [JsonProperty("extenderTypesOnly")]
        public bool ExtenderTypesOnly { get; set; }

        /// <summary>
        /// Specify that the results for the call are given for a range of matching object types (instead of a 
        /// series of pages). 
        /// </summary>
        [JsonProperty("range")]
        public string? Range { get; set; }

        /// <summary>
        /// Specify the ID of an object type where only object types that inherit from it will be found. 
        /// </summary>
        [JsonProperty("rootType")]
        public string? RootType { get; set; }

        /// <summary>
        /// Set to true to filter out any definitions that are not root types. 
        /// </summary>
        [JsonProperty("rootTypesOnly")]
        public bool RootTypesOnly { get; set; }

        /// <summary>
        /// Set to true to filter out any definitions that are not searchable.
        /// </summary>
        [JsonProperty("searchable")]
        public bool Searchable { get; set; }

        /// <summary>
        /// Set to true to filter out any definitions that do not allow subtypes (sub-definitions).
        /// </summary>
        [JsonProperty("subTypesAllowed")]
        public bool SubTypesAllowed { get; set; }
    }
}
