/*
 * Deserialization target for a slip returned by the API, mapping its camelCase JSON keys,
 * including the $-prefixed metadata keys, onto properties. Related objects mostly arrive as
 * ResponseRef values or lists of them, and richer nested pieces use their own Response types. The
 * class holds no logic; every property has a public setter so Json.NET can fill it, and keys
 * absent from the JSON leave the property at its default: null for references, strings and lists,
 * false for bools and DateTime.MinValue for dates.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Models.Responses
{
    public class ResponseSlip
    {
        /// <summary>
        /// The $ prefix must match the JSON key exactly; without this mapping Json.NET would look
        /// for a key named Etag and leave this null.
        /// </summary>
        [JsonProperty(PropertyName = "$etag")]
        public string Etag { get; set; }

        /// <summary>
        /// Kept as a string rather than a DateTime, so the text is passed on as received and no
        /// date parsing happens here.
        /// </summary>
        [JsonProperty(PropertyName = "$lastModified")]
        public string LastModified { get; set; }

        [JsonProperty(PropertyName = "$ref")]
        public string Ref { get; set; }

        [JsonProperty(PropertyName = "action")]
        public List<ResponseObjectAction> Action { get; set; }

        [JsonProperty(PropertyName = "alarm")]
        public List<ResponseRef> Alarm { get; set; }

        [JsonProperty(PropertyName = "allCatalogues")]
        public List<ResponseRef> AllCatalogues { get; set; }

        [JsonProperty(PropertyName = "ancestor")]
        public List<ResponseRef> Ancestor { get; set; }

        [JsonProperty(PropertyName = "attachments")]
        public List<ResponseRef> Attachments { get; set; }

        [JsonProperty(PropertyName = "auditEvent")]
        public List<ResponseRef> AuditEvent { get; set; }

        /// <summary>
        /// Bools absent from the JSON read as false, so a missing key and an explicit false look
        /// the same.
        /// </summary>
        [JsonProperty(PropertyName = "cancelled")]
        public bool Cancelled { get; set; }

        [JsonProperty(PropertyName = "caseObject")]
        public ResponseRef CaseObject { get; set; }

        [JsonProperty(PropertyName = "comment")]
        public string Comment { get; set; }

        [JsonProperty(PropertyName = "createdBy")]
        public ResponseRef CreatedBy { get; set; }

        /// <summary>
        /// When the key is absent this reads as DateTime.MinValue, so check for that value before
        /// treating it as a real date; an explicit JSON null for a non-nullable DateTime makes
        /// Json.NET throw under default settings. The same holds for the other dates below.
        /// </summary>
        [JsonProperty(PropertyName = "dateCompleted")]
        public DateTime DateCompleted { get; set; }

        [JsonProperty(PropertyName = "dateCreated")]
        public DateTime DateCreated { get; set; }

        [JsonProperty(PropertyName = "dateDue")]
        public DateTime DateDue { get; set; }

        [JsonProperty(PropertyName = "dateStowed")]
        public DateTime DateStowed { get; set; }

        [JsonProperty(PropertyName = "dateUpdated")]
        public DateTime DateUpdated { get; set; }

        [JsonProperty(PropertyName = "definition")]
        public ResponseRef Definition { get; set; }

        [JsonProperty(PropertyName = "deleted")]
        public bool Deleted { get; set; }

        [JsonProperty(PropertyName = "displayFieldValues")]
        public List<ResponseFieldValue> DisplayFieldValues { get; set; }

        [JsonProperty(PropertyName = "disposalInfo")]
        public ResponseDisposalInfo DisposalInfo { get; set; }

        [JsonProperty(PropertyName = "expanded")]
        public bool Expanded { get; set; }

        /// <summary>
        /// Typed as object, so Json.NET stores whatever JSON arrives here as a JObject, JArray or
        /// primitive value; callers must inspect the runtime type.
        /// </summary>
        [JsonProperty(PropertyName = "extenders")]
        public object Extenders { get; set; }

        [JsonProperty(PropertyName = "field")]
        public List<ResponseCatalogueValue> Field { get; set; }

        /// <summary>
        /// Unlike Field, which holds ResponseCatalogueValue items, these entries deserialize into
        /// ModelType.
        /// </summary>
        [JsonProperty(PropertyName = "fieldValue")]
        public List<ModelType> FieldValue { get; set; }

        [JsonProperty(PropertyName = "fieldView")]
        public List<ResponseFieldView> FieldView { get; set; }

        [JsonProperty(PropertyName = "href")]
        public string Href { get; set; }

        [JsonProperty(PropertyName = "iconRef")]
        public string IconRef { get; set; }

        /// <summary>
        /// Id, Href and Ref are separate strings filled from their own keys; none is derived from
        /// another here.
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "idCompletedFolder")]
        public ResponseRef IdCompletedFolder { get; set; }

        [JsonProperty(PropertyName = "instance")]
        public ResponseRef Instance { get; set; }

        [JsonProperty(PropertyName = "isFolder")]
        public bool IsFolder { get; set; }

        [JsonProperty(PropertyName = "link")]
        public List<ResponseRef> Link { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "note")]
        public string Note { get; set; }

        [JsonProperty(PropertyName = "owner")]
        public ResponseRef Owner { get; set; }

        [JsonProperty(PropertyName = "parent")]
        public ResponseRef Parent { get; set; }

        [JsonProperty(PropertyName = "path")]
        public string Path { get; set; }

        [JsonProperty(PropertyName = "priority")]
        public ResponseRef Priority { get; set; }

        [JsonProperty(PropertyName = "relationship")]
        public List<ResponseRelationship> Relationship { get; set; }

        [JsonProperty(PropertyName = "rendition")]
        public List<ResponseRef> Rendition { get; set; }

        [JsonProperty(PropertyName = "restricted")]
        public bool Restricted { get; set; }

        [JsonProperty(PropertyName = "roleAssignment")]
        public List<ResponseRef> RoleAssignment { get; set; }

        [JsonProperty(PropertyName = "security")]
        public ResponseRef Security { get; set; }

        [JsonProperty(PropertyName = "stowed")]
        public bool Stowed { get; set; }

        [JsonProperty(PropertyName = "typeCatalogue")]
        public ResponseRef TypeCatalogue { get; set; }

        [JsonProperty(PropertyName = "updatedBy")]
        public ResponseRef UpdatedBy { get; set; }

        [JsonProperty(PropertyName = "userCatalogue")]
        public ResponseRef UserCatalogue { get; set; }

        [JsonProperty(PropertyName = "workflow")]
        public ResponseRef Workflow { get; set; }

        /// <summary>
        /// A plain string id, unlike Workflow above, which is a ResponseRef.
        /// </summary>
        [JsonProperty(PropertyName = "workflowVersionId")]
        public string WorkflowVersionId { get; set; }
    }
}
