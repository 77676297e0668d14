namespace PriraTor.ObjectiveEcmApi.Models.Requests
{
    using Newtonsoft.Json;

    /// <summary>
    /// Used to update the Corporate Value field of a file.
    /// </summary>
    public class RequestCorporateValue
    {
        /// <summary>
        /// Gets or sets a value indicating whether corporate.
        /// </summary>
        [JsonProperty("corporateValue")]
        public bool CorporateValue { get; set; }
    }
}
