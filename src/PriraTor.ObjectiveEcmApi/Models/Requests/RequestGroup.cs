using System.Collections.Generic;
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Requests
{
    /// <summary>
    /// Request class for the 'group' operation
    /// </summary>
    public class RequestGroup
    {

        /// <summary>
        /// If true, inactive caveats are included as active.
        /// </summary>
        [JsonProperty("activeCaveat")]
        public bool ActiveCaveat { get; set; }

        /// <summary>
        /// This facet applies to groups by catalogue values.
        /// </summary>
        [JsonProperty("catalogues")]
        public List<RequestCatalogue>? Catalogues { get; set; }

        /// <summary>
        /// Classification information for the group.
        /// </summary>
        [JsonProperty("classification")]
        public int Classification { get; set; }

        /// <summary>
        /// The ID that identifies the group object type. Available from the  
        /// configuration.
        /// </summary>
        [JsonProperty("definitionId")]
        public string? DefinitionId { get; set; }

        /// <summary>
        /// Object cannot be created in workspaces with classification above this 
        /// value. 
        /// </summary>
        [JsonProperty("maxClassification")]
        public int MaxClassification { get; set; }

        /// <summary>
        /// Object cannot be created in workspaces with classification below this 
        /// value. 
        /// </summary>
        [JsonProperty("minClassification")]
        public int MinClassification { get; set; }

        /// <summary>
        /// Name of the group.
        /// </summary>
        [JsonProperty("name")]
        public string? Name { get; set; }

        /// <summary>
        /// The object type of this group. If specified, the objecttypeId override is used when checking a catalogue definition. 
        /// </summary>
        [JsonProperty("objectTypeInternalName")]
        public string? ObjectTypeInternalName { get; set; }

        /// <summary>
        /// Where in the hierarchy should this group be created. If specified, this 
        /// value is used if not present in the path.
        /// </summary>
        [JsonProperty("parentId")]
        public string? ParentId { get; set; }
    }
}
