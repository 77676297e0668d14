/*
 * Deserialization target for a user returned by the API, adding account, contact, clearance and
 * personal folder details to the fields inherited from ResponseHierarchyObject. Folders, the
 * assistant, clearance and other related objects come back as ResponseRef links, and group
 * memberships come back as ResponseGroup objects. Absent keys leave references and lists null,
 * bools false, counts 0 and dates at DateTime.MinValue.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses
{
    public class ResponseUser : ResponseHierarchyObject
    {
        [JsonProperty(PropertyName = "action")]
        public List<ResponseObjectAction> Action { get; set; }

        [JsonProperty(PropertyName = "active")]
        public bool Active { get; set; }

        [JsonProperty(PropertyName = "admin")]
        public bool Admin { get; set; }

        [JsonProperty(PropertyName = "alertFolder")]
        public ResponseRef AlertFolder { get; set; }

        [JsonProperty(PropertyName = "assistant")]
        public ResponseRef Assistant { get; set; }

        [JsonProperty(PropertyName = "canUseInactiveCaveats")]
        public bool CanUseInactiveCaveats { get; set; }

        [JsonProperty(PropertyName = "canUseInactiveClassifications")]
        public bool CanUseInactiveClassifications { get; set; }

        [JsonProperty(PropertyName = "clearance")]
        public ResponseRef Clearance { get; set; }

        [JsonProperty(PropertyName = "currentLocation")]
        public ResponseRef CurrentLocation { get; set; }

        /// <summary>
        /// Non-nullable like the other two dates below: an omitted key leaves DateTime.MinValue,
        /// which callers should treat as no date, and a JSON null throws under Json.NET default
        /// settings.
        /// </summary>
        [JsonProperty(PropertyName = "dateDisabled")]
        public DateTime DateDisabled { get; set; }

        [JsonProperty(PropertyName = "dateInactivated")]
        public DateTime DateInactivated { get; set; }

        [JsonProperty(PropertyName = "dateLastLoggedIn")]
        public DateTime DateLastLoggedIn { get; set; }

        [JsonProperty(PropertyName = "disabledBy")]
        public ResponseRef DisabledBy { get; set; }

        [JsonProperty(PropertyName = "email")]
        public string Email { get; set; }

        [JsonProperty(PropertyName = "exchangeLinksFolder")]
        public ResponseRef ExchangeLinksFolder { get; set; }

        [JsonProperty(PropertyName = "handyFolder")]
        public ResponseRef HandyFolder { get; set; }

        [JsonProperty(PropertyName = "homeFolder")]
        public ResponseRef HomeFolder { get; set; }

        [JsonProperty(PropertyName = "href")]
        public string Href { get; set; }

        [JsonProperty(PropertyName = "intrayFolder")]
        public ResponseRef IntrayFolder { get; set; }

        [JsonProperty(PropertyName = "link")]
        public List<ResponseRef> Link { get; set; }

        /// <summary>
        /// LinkCount is a separate integer from the server; it is not computed from the Link list,
        /// so the two are read independently.
        /// </summary>
        [JsonProperty(PropertyName = "linkCount")]
        public int LinkCount { get; set; }

        [JsonProperty(PropertyName = "membership")]
        public List<ResponseGroup> Membership { get; set; }

        [JsonProperty(PropertyName = "offlineFolder")]
        public ResponseRef OfflineFolder { get; set; }

        [JsonProperty(PropertyName = "phone")]
        public string Phone { get; set; }

        /// <summary>
        /// Settings is taken as a single string; any structure inside it is not parsed here.
        /// </summary>
        [JsonProperty(PropertyName = "settings")]
        public string Settings { get; set; }

        [JsonProperty(PropertyName = "specialFolder")]
        public ResponseRef SpecialFolder { get; set; }

        /// <summary>
        /// Status is a free string, not an enum, so any value the server sends is accepted.
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        public string Status { get; set; }

        [JsonProperty(PropertyName = "username")]
        public string Username { get; set; }

        [JsonProperty(PropertyName = "workflowParticipant")]
        public bool WorkflowParticipant { get; set; }
    }
}
