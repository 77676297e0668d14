namespace PriraTor.ObjectiveEcmApi
{
    using Newtonsoft.Json;

    /// <summary>
    /// An action requests by the server.
    /// </summary>
    public class ObjectAction
    {
        /// <summary>
        /// URL to use to invoke the action, instead of using the action id.
        /// Gets or sets the actionUrl.
        /// </summary>
        [JsonProperty(PropertyName = "actionUrl")]
        public string ActionUrl { get; set; }

        /// <summary>
        /// ID of the action to invoke.
        /// Gets or sets the actionId.
        /// </summary>
        [JsonProperty(PropertyName = "actionId")]
        public string ActionId { get; set; }

        /// <summary>
        /// HTTP request method to invoke the action with.
        /// Generally POST is used. Some actions may be invoked with other
        /// HTTP methods, eg GET.
        /// Gets or sets the method.
        /// </summary>
        [JsonProperty(PropertyName = "method")]
        public string Method { get; set; }
    }
}
