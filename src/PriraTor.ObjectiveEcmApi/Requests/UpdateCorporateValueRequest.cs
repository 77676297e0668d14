namespace PriraTor.ObjectiveEcmApi
{
    using Newtonsoft.Json;

    /// <summary>
    /// Used to update the Corporate Value field of a file.
    /// </summary>
    public class UpdateCorporateValueRequest
    {
        /// <summary>
        /// Gets or sets a value indicating whether corporate.
        /// </summary>
        [JsonProperty("corporateValue")]
        public bool CorporateValue { get; set; }
    }
}
