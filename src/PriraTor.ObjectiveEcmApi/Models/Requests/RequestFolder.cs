namespace PriraTor.ObjectiveEcmApi.Models.Requests
{
    using Newtonsoft.Json;

    /// <summary>
    /// Used when creating a new folder.
    /// </summary>
    public class RequestFolder
    {
        /// <summary>
        /// Gets or sets the name of the new folder.
        /// </summary>
        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the parent folder id.
        /// </summary>
        [JsonProperty("parentId")]
        public string ParentId { get; set; }

        /// <summary>
        /// Gets the object type. This is always "dotdA12", which is the Generic Folder object type.
        /// </summary>
        [JsonProperty("objectType")]
        public string ObjectType { get; set; } = "dotdA12";
    }
}
