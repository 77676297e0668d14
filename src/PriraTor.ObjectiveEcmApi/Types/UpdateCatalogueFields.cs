namespace PriraTor.ObjectiveEcmApi
{
    using System.Collections.Generic;
    using Newtonsoft.Json;

    /// <summary>
    /// Used when creating a new object.
    /// </summary>
    public class UpdateCatalogueFields
    {
        /// <summary>
        /// Gets or sets the id of the catalogue.
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets a list of fields to update, and their new values.
        /// </summary>
        [JsonProperty("fields")]
        public List<FieldValues> Fields { get; set; }
    }
}
