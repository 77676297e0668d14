using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Requests
{
    /// <summary>
    /// Request class for the 'reserved-by' operation
    /// </summary>
    public class RequestReservation
    {
        /// <summary>
        /// The ID of the user or group to assign the reservation to.
        /// </summary>
        [JsonProperty("reservedBy")]
        public string? ReservedBy { get; set; }
    }
}
