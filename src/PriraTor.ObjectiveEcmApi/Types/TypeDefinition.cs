namespace PriraTor.ObjectiveEcmApi
{
    using System.Collections.Generic;
    using Newtonsoft.Json;

    /// <summary>
    /// A type definition.
    /// </summary>
    public class TypeDefinition : MainObject
    {
        /// <summary>
        /// Gets or sets the fixed internal name.
        /// </summary>
        [JsonProperty(PropertyName = "internalName")]
        public string InternalName { get; set; }

        /// <summary>
        /// Gets or sets a list of creator permissions for the user's clearance level.
        /// </summary>
        [JsonProperty(PropertyName = "creators")]
        public List<CreatorPermission> Creators { get; set; }

        /// <summary>
        /// Gets or sets the icon.
        /// </summary>
        [JsonProperty(PropertyName = "icons")]
        public List<ObjectReference> Icons { get; set; }

        /// <summary>
        /// Gets or sets the plural of name.
        /// </summary>
        [JsonProperty(PropertyName = "pluralName")]
        public string PluralName { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether commonly searched.
        /// </summary>
        [JsonProperty(PropertyName = "commonlySearched")]
        public bool CommonlySearched { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether has sub-types.
        /// </summary>
        [JsonProperty(PropertyName = "compoundType")]
        public bool CompoundType { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether catalogued.
        /// </summary>
        [JsonProperty(PropertyName = "catalogueable")]
        public bool Catalogueable { get; set; }

        /// <summary>
        /// Gets or sets a list of sub-types.
        /// </summary>
        [JsonProperty(PropertyName = "compoundTypes")]
        public List<string> CompoundTypes { get; set; }

        /// <summary>
        /// Gets or sets the reference to the super-type.
        /// </summary>
        [JsonProperty(PropertyName = "superType")]
        public IObjectReference SuperType { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether it can be used for workflows.
        /// </summary>
        [JsonProperty(PropertyName = "usableInWorkflows")]
        public bool UsableInWorkflows { get; set; }

        /// <summary>
        /// Gets or sets a reference to the root object type.
        /// </summary>
        [JsonProperty(PropertyName = "rootDefinition")]
        public IObjectReference RootDefinition { get; set; }

        /// <summary>
        /// Gets or sets the content types (MIME types) that are allowed for
        /// this type.
        /// </summary>
        [JsonProperty(PropertyName = "contentTypeRestrictions")]
        public List<ContentTypeRestriction> ContentTypeRestrictions { get; set; }

        /// <summary>
        /// Gets or sets the catalogues on this type.
        /// </summary>
        [JsonProperty(PropertyName = "catalogueTypes")]
        public List<ObjectReference> CatalogueTypes { get; set; }

        /// <summary>
        /// Gets or sets the catalogues that this user is allowed to see for
        /// this type.
        /// </summary>
        [JsonProperty(PropertyName = "availableCatalogues")]
        public List<ObjectReference> AvailableCatalogues { get; set; }
    }
}
