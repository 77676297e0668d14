using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Requests
{
    /// <summary>
    /// Request class for the 'object-type' operation
    /// </summary>
    public class RequestObjectType
    {

        /// <summary>
        /// Comma-separated list of definition IDs. Specify an allowable 
        /// sub-types when this is not a root type
        /// </summary>
        [JsonProperty("allowableTypes")]
        public string? AllowableTypes { get; set; }

        /// <summary>
        /// Whether the object type can be used with catalogues.
        /// </summary>
        [JsonProperty("catalogueable")]
        public bool Catalogueable { get; set; }

        /// <summary>
        /// Whether the object type can be used as a field type in catalogue 
        /// definitions.
        /// </summary>
        [JsonProperty("catfieldType")]
        public bool CatfieldType { get; set; }

        /// <summary>
        /// Description for the object type.
        /// </summary>
        [JsonProperty("comment")]
        public string? Comment { get; set; }

        /// <summary>
        /// Whether the object type is common.
        /// </summary>
        [JsonProperty("commonType")]
        public bool CommonType { get; set; }

        /// <summary>
        /// Whether the type is commonly searched.
        /// </summary>
        [JsonProperty("commonlySearched")]
        public bool CommonlySearched { get; set; }

        /// <summary>
        /// Unique internal name for the object type.
        /// </summary>
        [JsonProperty("internalName")]
        public string? InternalName { get; set; }

        /// <summary>
        /// Localised name for the object type.
        /// </summary>
        [JsonProperty("name")]
        public string? Name { get; set; }

        /// <summary>
        /// Localised plural name for the object type.
        /// </summary>
        [JsonProperty("pluralName")]
        public string? PluralName { get; set; }

        /// <summary>
        /// Whether the object type can be searched.
        /// </summary>
        [JsonProperty("searchable")]
        public bool Searchable { get; set; }

        /// <summary>
        /// Whether the object type allows subtypes.
        /// </summary>
        [JsonProperty("subTypesAllowed")]
        public bool SubTypesAllowed { get; set; }

        /// <summary>
        /// The ‘super type’ (object type this type inherits from) for the object 
        /// type.
        /// </summary>
        [JsonProperty("superType")]
        public string? SuperType { get; set; }

        /// <summary>
        /// If this is a root type and catalogueable is true then this ID will be 
        /// the default catalogue type created for this object type when one is 
        /// created.
        /// </summary>
        [JsonProperty("typeCatalogueId")]
        public string? TypeCatalogueId { get; set; }

        /// <summary>
        /// Whether the object type can be used in workflows.
        /// </summary>
        [JsonProperty("usableInWorkflows")]
        public bool UsableInWorkflows { get; set; }
    }
}
