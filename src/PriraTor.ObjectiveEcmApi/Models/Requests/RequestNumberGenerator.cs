using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Requests
{
    /// <summary>
    /// Request class for the 'number-generator' operation
    /// </summary>
    public class RequestNumberGenerator
    {

        /// <summary>
        /// The format value for the number generator. You can just specify 
        /// ‘#autonumber# to use the default.
        /// </summary>
        [JsonProperty("format")]
        public string? Format { get; set; }

        /// <summary>
        /// The id of the number generator.
        /// </summary>
        [JsonProperty("id")]
        public string? Id { get; set; }

        /// <summary>
        /// Whether the generated number will have leading zeroes. Any non-zero 
        /// number indicates the length that the number should be padded to.
        /// </summary>
        [JsonProperty("padSequence")]
        public string? PadSequence { get; set; }

        /// <summary>
        /// When ‘resetType’ is set to sequence then this property should be used to 
        /// set the sequence to reset to.
        /// </summary>
        [JsonProperty("resetTo")]
        public string? ResetTo { get; set; }

        /// <summary>
        /// Stored procedure information. ‘uniqueness’ can also be set if a stored 
        /// procedure is specified.
        /// </summary>
        [JsonProperty("storedProcedure")]
        public RequestStoredProcedure? StoredProcedure { get; set; }

        /// <summary>
        /// Whether values alone are unique or the combination of values of this 
        /// number generator with the name of the record.
        /// </summary>
        [JsonProperty("uniqueness")]
        public string? Uniqueness { get; set; }
    }
}
