namespace PriraTor.ObjectiveEcmApi
{
    using System;
    using Newtonsoft.Json;

    /// <summary>
    /// A User Object.
    /// </summary>
    public class User : HierarchyObject
    {
        /// <summary>
        /// Gets or sets the username.
        /// </summary>
        [JsonProperty(PropertyName = "username")]
        public string Username { get; set; }

        /// <summary>
        /// Gets or sets the email address.
        /// </summary>
        [JsonProperty(PropertyName = "email")]
        public string Email { get; set; }

        /// <summary>
        /// Gets or sets the folder holding mail links.
        /// </summary>
        [JsonProperty(PropertyName = "exchangeLinksFolder")]
        public IObjectReference ExchangeLinksFolder { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the service considers the user to be
        /// active.
        /// </summary>
        [JsonProperty(PropertyName = "active")]
        public bool Active { get; set; }

        /// <summary>
        /// Gets or sets a phone number.
        /// </summary>
        [JsonProperty(PropertyName = "phone")]
        public string Phone { get; set; }

        /// <summary>
        /// Gets or sets the user who's assisting this user. Can be null.
        /// </summary>
        [JsonProperty(PropertyName = "assistant")]
        public IObjectReference Assistant { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this user has admin rights.
        /// </summary>
        [JsonProperty(PropertyName = "admin")]
        public bool Admin { get; set; }

        /// <summary>
        /// Gets or sets the user who disabled this user. Can be null.
        /// </summary>
        [JsonProperty(PropertyName = "disabledBy")]
        public IObjectReference DisabledBy { get; set; }

        /// <summary>
        /// Gets or sets the date the user was disabled.
        /// </summary>
        [JsonProperty(PropertyName = "dateDisabled")]
        public DateTime? DateDisabled { get; set; }

        /// <summary>
        /// Gets or sets the date the user was inactivated.
        /// </summary>
        [JsonProperty(PropertyName = "dateInactivated")]
        public DateTime? DateInactivated { get; set; }

        /// <summary>
        /// Gets or sets the clearance for this user, or null if no clearance is set.
        /// </summary>
        [JsonProperty(PropertyName = "clearance")]
        public IObjectReference Clearance { get; set; }

        /// <summary>
        /// Gets or sets the home folder.
        /// </summary>
        [JsonProperty(PropertyName = "homeFolder")]
        public IObjectReference HomeFolder { get; set; }

        /// <summary>
        /// Gets or sets the special folder.
        /// </summary>
        [JsonProperty(PropertyName = "specialFolder")]
        public IObjectReference SpecialFolder { get; set; }

        /// <summary>
        /// Gets or sets the handy folder.
        /// </summary>
        [JsonProperty(PropertyName = "handyFolder")]
        public IObjectReference HandyFolder { get; set; }

        /// <summary>
        /// Gets or sets the inbox folder.
        /// </summary>
        [JsonProperty(PropertyName = "intrayFolder")]
        public IObjectReference IntrayFolder { get; set; }

        /// <summary>
        /// Gets or sets the alert folder.
        /// </summary>
        [JsonProperty(PropertyName = "alertFolder")]
        public IObjectReference AlertFolder { get; set; }

        /// <summary>
        /// Gets or sets the offline folder.
        /// </summary>
        [JsonProperty(PropertyName = "offlineFolder")]
        public IObjectReference OfflineFolder { get; set; }

        /// <summary>
        /// Gets or sets the user catalogue.
        /// </summary>
        [JsonProperty(PropertyName = "userCatalogue")]
        public IObjectReference UserCatalogue { get; set; }

        /// <summary>
        /// Gets or sets the type catalogue.
        /// </summary>
        [JsonProperty(PropertyName = "typeCatalogue")]
        public IObjectReference TypeCatalogue { get; set; }
    }
}
