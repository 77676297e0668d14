/*
 * Deserialization target describing how a workflow's start task is set up: priorities, automatic
 * attachments, naming, due date, field and role views, and start flags. ResponseWorkflow holds one
 * of these in its StartTaskDefinition property. Absent keys leave lists and references null and
 * bools false.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses
{
    public class ResponseStartTaskDefinition
    {
        [JsonProperty(PropertyName = "$ref")]
        public string Ref { get; set; }

        [JsonProperty(PropertyName = "assignablePriority")]
        public List<ResponsePriority> AssignablePriority { get; set; }

        [JsonProperty(PropertyName = "autoAttachment")]
        public List<ResponseAutoAttachment> AutoAttachment { get; set; }

        [JsonProperty(PropertyName = "autoGenerateSlipName")]
        public bool AutoGenerateSlipName { get; set; }

        [JsonProperty(PropertyName = "caseObjectOnly")]
        public bool CaseObjectOnly { get; set; }

        [JsonProperty(PropertyName = "defaultName")]
        public string DefaultName { get; set; }

        /// <summary>
        /// DefaultPriority is one ResponsePriority object, while AssignablePriority above is a list
        /// of the same type.
        /// </summary>
        [JsonProperty(PropertyName = "defaultPriority")]
        public ResponsePriority DefaultPriority { get; set; }

        [JsonProperty(PropertyName = "dueDateSetting")]
        public string DueDateSetting { get; set; }

        [JsonProperty(PropertyName = "fieldView")]
        public List<ResponseFieldView> FieldView { get; set; }

        [JsonProperty(PropertyName = "href")]
        public string Href { get; set; }

        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        /// <summary>
        /// Both folder ids here are plain strings, whereas ResponseSlip.IdCompletedFolder is a
        /// ResponseRef, so the two do not map from the same JSON shape.
        /// </summary>
        [JsonProperty(PropertyName = "idCompletedFolder")]
        public string IdCompletedFolder { get; set; }

        [JsonProperty(PropertyName = "idStartFolder")]
        public string IdStartFolder { get; set; }

        [JsonProperty(PropertyName = "nameReadOnly")]
        public bool NameReadOnly { get; set; }

        [JsonProperty(PropertyName = "numberGenerator")]
        public ResponseNumberGenerator NumberGenerator { get; set; }

        [JsonProperty(PropertyName = "restricted")]
        public bool Restricted { get; set; }

        [JsonProperty(PropertyName = "roleView")]
        public List<ResponseRoleViewAssignment> RoleView { get; set; }

        /// <summary>
        /// SilentStart, SubWorkflowOnly and CaseObjectOnly also appear on ResponseWorkflow; the two
        /// copies are filled independently, each from its own JSON.
        /// </summary>
        [JsonProperty(PropertyName = "silentStart")]
        public bool SilentStart { get; set; }

        [JsonProperty(PropertyName = "subWorkflowOnly")]
        public bool SubWorkflowOnly { get; set; }

        [JsonProperty(PropertyName = "type")]
        public string Type { get; set; }
    }
}
