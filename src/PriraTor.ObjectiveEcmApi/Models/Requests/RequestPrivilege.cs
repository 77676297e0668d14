using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Requests
{
    /// <summary>
    /// Request class for the 'privilege' operation
    /// </summary>
    public class RequestPrivilege
    {

        /// <summary>
        /// Whether the principal can administrate.
        /// </summary>
        [JsonProperty("canAdministrate")]
        public bool CanAdministrate { get; set; }

        /// <summary>
        /// Whether the principal can change security.
        /// </summary>
        [JsonProperty("canChangeSecurity")]
        public bool CanChangeSecurity { get; set; }

        /// <summary>
        /// Whether the principal can create.
        /// </summary>
        [JsonProperty("canCreate")]
        public bool CanCreate { get; set; }

        /// <summary>
        /// Whether the principal can delete.
        /// </summary>
        [JsonProperty("canDelete")]
        public bool CanDelete { get; set; }

        /// <summary>
        /// Whether the principal can edit.
        /// </summary>
        [JsonProperty("canEdit")]
        public bool CanEdit { get; set; }

        /// <summary>
        /// Whether the principal can open.
        /// </summary>
        [JsonProperty("canOpen")]
        public bool CanOpen { get; set; }

        /// <summary>
        /// Whether the principal can see.
        /// </summary>
        [JsonProperty("canSee")]
        public bool CanSee { get; set; }

        /// <summary>
        /// The user or group that the privilege applies to.
        /// </summary>
        [JsonProperty("principal")]
        public RequestRef? Principal { get; set; }
    }
}
