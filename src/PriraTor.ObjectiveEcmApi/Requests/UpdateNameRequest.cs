namespace PriraTor.ObjectiveEcmApi
{
    using Newtonsoft.Json;

    /// <summary>
    /// Used to update the Name field of a file.
    /// </summary>
    public class UpdateNameRequest
    {
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        [JsonProperty("name")]
        public string Name { get; set; }
    }
}
