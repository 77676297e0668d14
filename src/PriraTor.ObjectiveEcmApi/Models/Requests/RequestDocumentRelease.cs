using System.IO;

namespace PriraTor.ObjectiveEcmApi.Models.Requests
{
    /// <summary>
    /// New content for a document or a document version, sent as a multipart form.
    /// </summary>
    public class RequestDocumentRelease
    {
        /// <summary>
        /// Only a reference is held: this type neither opens, rewinds nor disposes the stream.
        /// </summary>
        public Stream Content { get; set; }

        public string FileName { get; set; }

        /// <summary>
        /// Nullable flags let "not set" stay distinct from false.
        /// </summary>
        public bool? Publish { get; set; }

        public bool? ContinueEditing { get; set; }

        public bool? UploadContentOnly { get; set; }

        public bool? CorporateValue { get; set; }

        public bool? SubmitApproval { get; set; }

        public bool? PublishAddCorporateValue { get; set; }

        public string VersionComment { get; set; }

        public string ApprovalComment { get; set; }
    }
}
