/*
 * Deserialization target summarising a workflow object's workspaces: separate counts and reference
 * lists for active and inactive workspaces, plus the usual $ref, href, id and type keys.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses
{
    public class ResponseWorkspaceInformation
    {
        [JsonProperty(PropertyName = "$ref")]
        public string Ref { get; set; }

        /// <summary>
        /// The counts are their own JSON keys, not computed from the lists, so a count can be set
        /// while its list is null.
        /// </summary>
        [JsonProperty(PropertyName = "activeWorkspaceCount")]
        public int ActiveWorkspaceCount { get; set; }

        [JsonProperty(PropertyName = "activeWorkspaces")]
        public List<ResponseRef> ActiveWorkspaces { get; set; }

        [JsonProperty(PropertyName = "expanded")]
        public bool Expanded { get; set; }

        [JsonProperty(PropertyName = "href")]
        public string Href { get; set; }

        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "inactiveWorkspaceCount")]
        public int InactiveWorkspaceCount { get; set; }

        [JsonProperty(PropertyName = "inactiveWorkspaces")]
        public List<ResponseRef> InactiveWorkspaces { get; set; }

        [JsonProperty(PropertyName = "type")]
        public string Type { get; set; }
    }
}
