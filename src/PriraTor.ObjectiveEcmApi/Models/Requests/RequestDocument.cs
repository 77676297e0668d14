/*
 * Carries the content stream and form fields of a document to be created; the example program
 * fills ParentId, Name, FileName and Content and passes the object to CreateDocument.
 */
using System.Collections.Generic;
using System.IO;

namespace PriraTor.ObjectiveEcmApi.Models.Requests
{
    /// <summary>
    /// A new document, sent as a multipart form: its content and the form's fields.
    /// </summary>
    public class RequestDocument
    {
        public Stream Content { get; set; }

        /// <summary>
        /// In the example program, a file at reports/plan.pdf gives FileName "plan.pdf" and Name
        /// "plan", from Path.GetFileName and Path.GetFileNameWithoutExtension.
        /// </summary>
        public string FileName { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// The example sets this to the Id of the folder it has just created with PostFoldersAsync.
        /// </summary>
        public string ParentId { get; set; }

        public string Comment { get; set; }

        public bool? Publish { get; set; }

        public bool? CorporateValue { get; set; }

        public bool? SubmitApproval { get; set; }

        public string ApprovalComment { get; set; }

        public IList<RequestCatalogue> Catalogues { get; set; }

        public RequestCaveats Caveats { get; set; }

        public bool? ApplyCorporateValueOnPublication { get; set; }

        public string DefinitionId { get; set; }

        public int? Classification { get; set; }

        public bool? Template { get; set; }

        public string ObjectTypeInternalName { get; set; }

        public string FromTemplate { get; set; }

        public string FromTemplateExcludeAttributes { get; set; }
    }
}
