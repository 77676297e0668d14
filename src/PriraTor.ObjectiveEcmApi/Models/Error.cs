using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models
{
    /// <summary>
    /// Error body returned by the API. The JSON name requestId binds to Requestid, so the C#
    /// spelling can change without changing the wire name.
    /// </summary>
    public class Error
    {
		/** The response error ID. */
		[JsonProperty("code")]
		public string Code { get; set; }
		/** The localized response error message. */
		[JsonProperty("message")]
		public string Message { get; set; }

		/** The request ID associated with the response. */
		[JsonProperty("requestId")]
		public string Requestid { get; set; }
	}
}
