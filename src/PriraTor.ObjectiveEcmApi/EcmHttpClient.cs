/*
 * Exposes the ECM REST API as typed async methods on top of JsonHttpClient. Most methods build a
 * relative path, turn an options object into query parameters with ToQueryParams, and pass both to
 * the base GetAsync, PutAsync or PostAsync helpers. Paged listings return an IAsyncEnumerable of
 * page results backed by a PaginatedRequestHandler. Each handler shares this client and the one
 * JsonContentReaderWriter built in the constructor. Document upload and release build
 * multipart/form-data bodies by hand, adding only the fields the request sets plus the file
 * stream. Delete and bulk-reference calls build an HttpRequestMessage directly to set the Accept
 * header, then send it and check the status through base members.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.ObjectiveEcmApi.Models;
using PriraTor.ObjectiveEcmApi.Models.Options;
using PriraTor.ObjectiveEcmApi.Models.Requests;
using PriraTor.ObjectiveEcmApi.Models.Responses;
using PriraTor.ObjectiveEcmApi.Params;
using Microsoft.Extensions.Logging;

namespace PriraTor.ObjectiveEcmApi
{
    /// <summary>
    /// Adds endpoint methods to the base JSON client. BaseAddress, SerialiserSettings,
    /// BuildUrlPath, SendAsync and the Get/Put/Post helpers all come from the base type.
    /// </summary>
    public class EcmHttpClient : JsonHttpClient
    {
        /// <summary>
        /// Page size that the paged listing methods give a handler when the caller passes none; it
        /// is copied straight into the handler's PageSize.
        /// </summary>
        public const int DEFAULT_PAGE_SIZE = 50;

        /// <summary>
        /// Created once per client and handed to every paginated handler this class builds, so all
        /// pages are read with the SerialiserSettings seen at construction.
        /// </summary>
        private readonly JsonContentReaderWriter _jsonContentReaderWriter;

        public EcmHttpClient(Uri base_uri, ILogger logger, HttpMessageHandler message_handler)
            : base(base_uri, logger, message_handler)
        {
            // SerialiserSettings is read only after the base constructor has run, so whatever that
            // constructor set up is already in place here.
            _jsonContentReaderWriter = new JsonContentReaderWriter(SerialiserSettings);
        }

        /// <summary>
        /// Produces an absolute URI for the paginated handlers, which take a full RequestUri rather
        /// than a path.
        /// </summary>
        private Uri MakeRequestUri(
            string path,
            IList<KeyValuePair<string, string>> query_params = null
        )
        {
            // A relative result from BuildUrlPath is resolved against BaseAddress by standard URI
            // rules. With a base path of /ecm/, "api/x" becomes /ecm/api/x. With /ecm and no
            // trailing slash, the last base segment is replaced and the result is /api/x.
            return new Uri(BaseAddress, BuildUrlPath(path, query_params));
        }

        /// <summary>
        /// The options object must be non-null because ToQueryParams is called on it directly. Its
        /// query string is fixed into the request URI when this method runs, and the page size
        /// travels separately on the handler.
        /// </summary>
        public IAsyncEnumerable<IPageResult<IList<ResponseObjectType>>> ListTypeDefinitions(
            ListTypeDefinitionsOptions options,
            int page_size = DEFAULT_PAGE_SIZE
        )
        {
            return new AsyncPageResultEnumerable<IList<ResponseObjectType>>(
                new PaginatedRequestHandler<IList<ResponseObjectType>>(
                    this,
                    _jsonContentReaderWriter
                )
                {
                    HttpMethod = HttpMethod.Get,
                    RequestUri = MakeRequestUri("api/resources/definitions", options.ToQueryParams()),
                    PageSize = page_size,
                }
            );
        }

        /// <summary>
        /// Fetches one type definition. When no options are given, it asks the server to expand
        /// only the Name property.
        /// </summary>
        public Task<ResponseObjectType> GetTypeDefinition(
            string definition_id,
            GetDefinitionOptions options = null
        )
        {
            // A fresh default is created on each call, so callers never share or mutate a common
            // options instance.
            if (options == null)
                options = new GetDefinitionOptions { Expand = new[] { "Name" } };

            // The id is escaped with EscapeDataString, so an id containing "/" or "?" stays inside
            // one path segment. This path ends with a slash, unlike GetDefinitionsByIdAsync
            // further down.
            return GetAsync<ResponseObjectType>($"api/resources/definitions/{Uri.EscapeDataString(definition_id)}/", options.ToQueryParams());
        }

        /// <summary>
        /// Same paging pattern as ListTypeDefinitions, but against the field-definition resource;
        /// options must be non-null.
        /// </summary>
        public IAsyncEnumerable<IPageResult<IList<ResponseFieldDefinition>>> FieldDefinitions(
            ListFieldDefinitionsOptions options,
            int page_size = DEFAULT_PAGE_SIZE
        )
        {
            return new AsyncPageResultEnumerable<IList<ResponseFieldDefinition>>(
                new PaginatedRequestHandler<IList<ResponseFieldDefinition>>(
                    this,
                    _jsonContentReaderWriter
                )
                {
                    HttpMethod = HttpMethod.Get,
                    RequestUri = MakeRequestUri("api/resources/fields", options.ToQueryParams()),
                    PageSize = page_size,
                }
            );
        }

        /// <summary>
        /// Search operators are listed through the same paginated handler. The element type is
        /// qualified with Models because the bare name Operator is not used here.
        /// </summary>
        public IAsyncEnumerable<IPageResult<IList<Models.Operator>>> ListSearchOperators(
            ListSearchOperatorsOptions options,
            int page_size = DEFAULT_PAGE_SIZE
        )
        {
            return new AsyncPageResultEnumerable<IList<Models.Operator>>(
                new PaginatedRequestHandler<IList<Models.Operator>>(this, _jsonContentReaderWriter)
                {
                    HttpMethod = HttpMethod.Get,
                    RequestUri = MakeRequestUri("api/search/operators", options.ToQueryParams()),
                    PageSize = page_size,
                }
            );
        }

        /// <summary>
        /// Streams the document's binary content into target_stream through the base
        /// GetStreamAsync. The caller keeps ownership of the stream and its position.
        /// </summary>
        public Task DownloadDocument(string document_id, System.IO.Stream target_stream)
        {
            return GetStreamAsync(
                $"api/resources/documents/{Uri.EscapeDataString(document_id)}/content",
                target_stream
            );
        }

        /// <summary>
        /// Works like GetTypeDefinition, defaulting to an expansion of Name only when options is
        /// null. Unlike GetDocumentsByIdAsync, it escapes the id and applies this default.
        /// </summary>
        public Task<ResponseEDocument> GetDocument(string document_id, GetDocumentOptions options = null)
        {
            if (options == null)
                options = new GetDocumentOptions { Expand = new[] { "Name" } };

            return GetAsync<ResponseEDocument>($"api/resources/documents/{Uri.EscapeDataString(document_id)}", options.ToQueryParams());
        }

        /// <summary>
        /// Reads the catalogue values attached to the document itself.
        /// GetDocumentVersionCatalogueValues reads them from one version instead.
        /// </summary>
        public Task<List<ResponseCatalogueValue>> GetDocumentCatalogueValues(string document_id)
        {
            return GetAsync<List<ResponseCatalogueValue>>($"api/resources/documents/{Uri.EscapeDataString(document_id)}/fields");
        }

        public Task<List<ResponseCatalogueValue>> GetDocumentVersionCatalogueValues(string version_id)
        {
            return GetAsync<List<ResponseCatalogueValue>>($"api/resources/documentversions/{Uri.EscapeDataString(version_id)}/fields");
        }

        /// <summary>
        /// The query string is appended by hand, so the path handed to PutAsync already contains
        /// it. For document_id "a b" and false, the path is
        /// "api/resources/documents/a%20b/fields?retainExistingValues=false".
        /// </summary>
        public Task UpdateDocumentCatalogueValues(string document_id, bool retain_existing_values, IEnumerable<RequestCatalogue> catalogues)
        {
            var path = new StringBuilder($"api/resources/documents/");
            path.Append(Uri.EscapeDataString(document_id));
            path.Append("/fields");
            path.Append('?');
            path.Append("retainExistingValues=");
            // Literal lowercase strings are written because bool.ToString would give "True" or
            // "False".
            path.Append(retain_existing_values ? "true" : "false");

            return PutAsync(path.ToString(), catalogues);
        }

        /// <summary>
        /// Mirrors UpdateDocumentCatalogueValues, but addresses a document version id under
        /// documentversions.
        /// </summary>
        public Task UpdateDocumentVersionCatalogueValues(string version_id, bool retain_existing_values, IEnumerable<RequestCatalogue> catalogues)
        {
            var path = new StringBuilder($"api/resources/documentversions/");
            path.Append(Uri.EscapeDataString(version_id));
            path.Append("/fields");
            path.Append('?');
            path.Append("retainExistingValues=");
            path.Append(retain_existing_values ? "true" : "false");

            return PutAsync(path.ToString(), catalogues);
        }

        /// <summary>
        /// Applies the same Name-only default expansion as GetDocument when options is null.
        /// </summary>
        public Task<ResponseCatalogue> GetCatalogue(string catalogue_id, GetCatalogueOptions options = null)
        {
            if (options == null)
                options = new GetCatalogueOptions { Expand = new[] { "Name" } };

            return GetAsync<ResponseCatalogue>($"api/resources/catalogues/{Uri.EscapeDataString(catalogue_id)}", options.ToQueryParams());
        }

        /// <summary>
        /// Returns the whole catalogue list from a single GET with no paging handler; options must
        /// be non-null.
        /// </summary>
        public Task<List<ResponseCatalogue>> ListCatalogues(ListCataloguesOptions options)
        {
            return GetAsync<List<ResponseCatalogue>>("api/resources/catalogues/", options.ToQueryParams());
        }

        /// <summary>
        /// Takes no options, so the slip list is requested with no query parameters.
        /// </summary>
        public Task<List<ResponseSlip>> GetWorkflowSlips()
        {
            return GetAsync<List<ResponseSlip>>("api/resources/workflow/slips");
        }

        /// <summary>
        /// Uploads a new document as multipart/form-data. Every optional field is added only when
        /// it is set, so the server sees an absent part rather than an empty one.
        /// </summary>
        public async Task<ResponseEDocument> CreateDocument(RequestDocument request)
        {
            // The formatter turns nullable booleans and JSON payloads into HttpContent parts using
            // the client's SerialiserSettings.
            var formatter = new MultiPartFormDataFormatter(SerialiserSettings);

            // Disposing the multipart content also disposes the parts added to it, including the
            // StreamContent that wraps request.Content. The caller's stream is therefore consumed
            // by this call.
            using var content = new MultipartFormDataContent();

            // ParentId is added unconditionally, and StringContent rejects a null string, so
            // ParentId must be set.
            content.Add(new StringContent(request.ParentId), "parentId");

            // Comment is skipped when null or empty.
            if (!string.IsNullOrEmpty(request.Comment))
            {
                content.Add(new StringContent(request.Comment), "comment");
            }

            if (request.Publish != null)
            {
                content.Add(formatter.FormatBoolean(request.Publish), "publish");
            }

            if (request.CorporateValue != null)
            {
                content.Add(formatter.FormatBoolean(request.CorporateValue), "corporateValue");
            }

            if (request.SubmitApproval != null)
            {
                content.Add(formatter.FormatBoolean(request.SubmitApproval), "submitApproval");
            }

            // This check is only against null, so an empty ApprovalComment is still sent as an
            // empty part. ReleaseDocument skips it when empty.
            if (request.ApprovalComment != null)
            {
                content.Add(new StringContent(request.ApprovalComment), "approvalComment");
            }

            // An empty catalogue list is omitted, not sent as an empty JSON array.
            if (request.Catalogues?.Any() == true)
            {
                content.Add(formatter.FormatJson(request.Catalogues), "catalogues");
            }

            // Caveats are sent whenever the value is non-null, even if empty.
            if (request.Caveats != null)
            {
                content.Add(formatter.FormatJson(request.Caveats), "caveats");
            }

            if (request.ApplyCorporateValueOnPublication != null)
            {
                content.Add(formatter.FormatBoolean(request.ApplyCorporateValueOnPublication), "applyCorporateValueOnPublication");
            }

            if (request.DefinitionId != null)
            {
                content.Add(new StringContent(request.DefinitionId), "definitionId");
            }

            // Classification is sent as the text its ToString returns.
            if (request.Classification != null)
            {
                content.Add(new StringContent(request.Classification.ToString()), "classification");
            }

            if (request.Template != null)
            {
                content.Add(formatter.FormatBoolean(request.Template), "template");
            }

            // The template-related and name fields are each sent only when non-empty.
            if (!string.IsNullOrEmpty(request.ObjectTypeInternalName))
            {
                content.Add(new StringContent(request.ObjectTypeInternalName), "objectTypeInternalName");
            }

            if (!string.IsNullOrEmpty(request.FromTemplate))
            {
                content.Add(new StringContent(request.FromTemplate), "fromTemplate");
            }

            if (!string.IsNullOrEmpty(request.FromTemplateExcludeAttributes))
            {
                content.Add(new StringContent(request.FromTemplateExcludeAttributes), "fromTemplateExcludeAttributes");
            }

            if (!string.IsNullOrEmpty(request.Name))
            {
                content.Add(new StringContent(request.Name), "name");
            }

            {
                // The file goes last and is always present. StreamContent reads request.Content
                // from its current position, so a caller who has already read the stream should
                // rewind it first.
                var streamContent = new StreamContent(request.Content);
                streamContent.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");
                // Supplying FileName sets the filename in this part's Content-Disposition header.
                content.Add(streamContent, "content", request.FileName);
            }

            // Awaiting here, rather than returning the task, keeps the multipart content alive
            // until the request completes. Returning the task would let the using block dispose
            // the content while it was still being sent.
            return await PostAsync<ResponseEDocument>("api/resources/documents", content).ConfigureAwait(false);
        }

        /// <summary>
        /// Uploads new content for an existing document. Booleans are written as plain
        /// "true"/"false" strings through the static FormatBoolean, not through the formatter used
        /// by CreateDocument.
        /// </summary>
        public async Task ReleaseDocument(string document_id, RequestDocumentRelease request)
        {
            using var content = new MultipartFormDataContent();

            {
                // The content part comes first here, and request.Content must be non-null because
                // StreamContent requires a stream.
                var streamContent = new StreamContent(request.Content);
                streamContent.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");
                content.Add(streamContent, "content", request.FileName);
            }

            // Each flag is sent only when the caller set it, so unset flags are absent and not
            // sent as false.
            if (request.Publish != null)
            {
                content.Add(new StringContent(FormatBoolean(request.Publish)), "publish");
            }
            if (request.ContinueEditing != null)
            {
                content.Add(new StringContent(FormatBoolean(request.ContinueEditing)), "continueEditing");
            }
            if (request.UploadContentOnly != null)
            {
                content.Add(new StringContent(FormatBoolean(request.UploadContentOnly)), "uploadContentOnly");
            }
            if (request.CorporateValue != null)
            {
                content.Add(new StringContent(FormatBoolean(request.CorporateValue)), "corporateValue");
            }
            if (request.SubmitApproval != null)
            {
                content.Add(new StringContent(FormatBoolean(request.SubmitApproval)), "submitApproval");
            }
            if (request.PublishAddCorporateValue != null)
            {
                content.Add(new StringContent(FormatBoolean(request.PublishAddCorporateValue)), "publishAddCorporateValue");
            }

            // Both comments are skipped when null or empty.
            if (!string.IsNullOrEmpty(request.VersionComment))
            {
                content.Add(new StringContent(request.VersionComment), "versionComment");
            }

            if (!string.IsNullOrEmpty(request.ApprovalComment))
            {
                content.Add(new StringContent(request.ApprovalComment), "approvalComment");
            }

            // PostRawAsync is used because no response body is deserialised; only completion
            // matters to the caller. The await keeps the content alive, as in CreateDocument.
            await PostRawAsync($"api/resources/documents/{Uri.EscapeDataString(document_id)}/content", content)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// Creates a version from a JSON body, unlike the release calls, which send multipart data.
        /// </summary>
        public Task<ResponseDocumentVersion> CreateDocumentVersion(RequestDocumentVersionCreate request)
        {
            return PostAsync<RequestDocumentVersionCreate, ResponseDocumentVersion>("api/resources/documentversions/", request);
        }

        /// <summary>
        /// Same body as ReleaseDocument field for field; only the target is the documentversions
        /// resource for version_id.
        /// </summary>
        public async Task ReleaseDocumentVersion(string version_id, RequestDocumentRelease request)
        {
            using var content = new MultipartFormDataContent();

            {
                var streamContent = new StreamContent(request.Content);
                streamContent.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");
                content.Add(streamContent, "content", request.FileName);
            }

            if (request.Publish != null)
            {
                content.Add(new StringContent(FormatBoolean(request.Publish)), "publish");
            }
            if (request.ContinueEditing != null)
            {
                content.Add(new StringContent(FormatBoolean(request.ContinueEditing)), "continueEditing");
            }
            if (request.UploadContentOnly != null)
            {
                content.Add(new StringContent(FormatBoolean(request.UploadContentOnly)), "uploadContentOnly");
            }
            if (request.CorporateValue != null)
            {
                content.Add(new StringContent(FormatBoolean(request.CorporateValue)), "corporateValue");
            }
            if (request.SubmitApproval != null)
            {
                content.Add(new StringContent(FormatBoolean(request.SubmitApproval)), "submitApproval");
            }
            if (request.PublishAddCorporateValue != null)
            {
                content.Add(new StringContent(FormatBoolean(request.PublishAddCorporateValue)), "publishAddCorporateValue");
            }

            if (!string.IsNullOrEmpty(request.VersionComment))
            {
                content.Add(new StringContent(request.VersionComment), "versionComment");
            }

            if (!string.IsNullOrEmpty(request.ApprovalComment))
            {
                content.Add(new StringContent(request.ApprovalComment), "approvalComment");
            }

            await PostRawAsync($"api/resources/documentversions/{Uri.EscapeDataString(version_id)}/content", content)
                .ConfigureAwait(false);

        }

        /// <summary>
        /// Sends the unlock request as the PUT body; the trailing slash is part of the path.
        /// </summary>
        public Task UnlockDocument(string document_id, RequestDocumentUnlock request)
        {
            return PutAsync<RequestDocumentUnlock>($"api/resources/documents/{Uri.EscapeDataString(document_id)}/unlock/", request);
        }

        /// <summary>
        /// Uses PutNoContentAsync because the revert call carries no body.
        /// </summary>
        public Task RevertDocument(string document_id)
        {
            return PutNoContentAsync($"api/resources/documents/{Uri.EscapeDataString(document_id)}/revert");
        }

        /// <summary>
        /// Null and false both become "false". The callers in this class only pass values already
        /// checked to be non-null.
        /// </summary>
        internal static string FormatBoolean(bool? value)
        {
            return value == true ? "true" : "false";
        }

        /// <summary>
        /// Unlike GetDocument, a null options value is passed through as null query parameters,
        /// with no default expansion.
        /// </summary>
        public Task<ResponseRef> GetObjectByIdAsync(string id, GetResourceOptions options = null)
        {
            return GetAsync<ResponseRef>($"api/resources/objects/{Uri.EscapeDataString(id)}", options?.ToQueryParams());
        }

        /// <summary>
        /// Built by hand so the Accept header can be set to JSON only, replacing whatever default
        /// the request would carry.
        /// </summary>
        public async Task DeleteDocumentByIdAsync(string id)
        {
            var httpRequestMessage = new HttpRequestMessage()
            {
                RequestUri = new Uri(BaseAddress, BuildUrlPath($"api/resources/documents/{id}", null)),
                Method = HttpMethod.Delete,
            };

            // Clearing first leaves exactly one Accept entry.
            httpRequestMessage.Headers.Accept.Clear();
            httpRequestMessage.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            // The response body is not read; it is only inspected by the status check that
            // follows.
            var response = await SendAsync(httpRequestMessage).ConfigureAwait(false);

            // ThrowErrorIfNotSuccessful runs after the send completes, so a failed delete surfaces
            // as the exception it raises and not as a returned value.
            await ThrowErrorIfNotSuccessful(response).ConfigureAwait(false);
        }
        /// <summary>
        /// Pages through a folder's children. No query parameters are passed, so only paging
        /// controls the request.
        /// </summary>
        public IAsyncEnumerable<IPageResult<IList<ResponseRef>>> GetFolderChildren(string id, int page_size = DEFAULT_PAGE_SIZE)
        {
            return new AsyncPageResultEnumerable<IList<ResponseRef>>(
                new PaginatedRequestHandler<IList<ResponseRef>>(this, _jsonContentReaderWriter)
                {
                    HttpMethod = HttpMethod.Get,
                    RequestUri = MakeRequestUri($"api/resources/folders/{id}/children"),
                    PageSize = page_size,
                }
            );
        }

        /// <summary>
        /// Same as GetFolderChildren but for a file's children.
        /// </summary>
        public IAsyncEnumerable<IPageResult<IList<ResponseRef>>> GetFileChildren(string id, int page_size = DEFAULT_PAGE_SIZE)
        {
            return new AsyncPageResultEnumerable<IList<ResponseRef>>(
                new PaginatedRequestHandler<IList<ResponseRef>>(this, _jsonContentReaderWriter)
                {
                    HttpMethod = HttpMethod.Get,
                    RequestUri = MakeRequestUri($"api/resources/files/{id}/children"),
                    PageSize = page_size,
                }
            );
        }

        /// <summary>
        /// Fetches a single page chosen by range, where GetFolderChildren returns an enumerable of
        /// pages. A null range is passed on as is, and options must be non-null.
        /// </summary>
        public Task<IList<ResponseRef>> ListResourcesByParentIdAsync(ListResourcesOptions options, PageRange range = null, CancellationToken cancellation_token = default)
        {
            return GetAsync<IList<ResponseRef>>("api/resources/", options.ToQueryParams(), range, cancellation_token);
        }

        /// <summary>
        /// Streams the bulk-reference export into target_stream. Here options may be null, because
        /// the null-conditional call yields null query parameters.
        /// </summary>
        public async Task GetBulkReferencesAsync(GetBulkReferencesOptions options, System.IO.Stream target_stream, CancellationToken cancellation_token = default)
        {
            using var request = new HttpRequestMessage()
            {
                Method = HttpMethod.Get,
                RequestUri = new Uri(BaseAddress, BuildUrlPath("api/bulk/references", options?.ToQueryParams())),
            };
            request.Headers.Accept.Clear();
            // Accept is replaced with the vendor-specific media type for this export instead of
            // JSON.
            request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/vnd.com.objective.ecm.obr"));

            // Both the request and the response are disposed when the method ends. The copy below
            // therefore has to finish inside this method.
            using var response = await SendAsync(request, null, cancellation_token).ConfigureAwait(false);

            // Status is checked before the body is opened, so an error response is never copied
            // into the caller's stream.
            await ThrowErrorIfNotSuccessful(response).ConfigureAwait(false);

            using var contentStream = await response.Content.ReadAsStreamAsync().ConfigureAwait(false);

            // The copy is synchronous and leaves target_stream positioned after the written bytes.
            // A caller wanting to read the result back must rewind it.
            contentStream.CopyTo(target_stream);
            target_stream.Flush();
        }

        /// <summary>
        /// Lets other types in the assembly build paged GET-style handlers that share this client
        /// and its reader-writer without repeating the URI setup.
        /// </summary>
        internal PaginatedRequestHandler<TResponse> CreatePaginatedRequestHandler<TResponse>(PaginatedRequestHandlerOptions options)
        {
            return new PaginatedRequestHandler<TResponse>(this, _jsonContentReaderWriter)
            {
                HttpMethod = options.HttpMethod,
                RequestUri = MakeRequestUri(options.Path, options.QueryParams),
                PageSize = options.PageSize,
            };
        }

        /// <summary>
        /// Variant for paged calls that also send a request body; the body object is stored on the
        /// handler with the URI and page size.
        /// </summary>
        internal PaginatedRequestWithContentHandler<TRequest, TResponse> CreatePaginatedRequestWithContentHandler<TRequest, TResponse>(TRequest request, PaginatedRequestHandlerOptions options)
        {
            return new PaginatedRequestWithContentHandler<TRequest, TResponse>(this, _jsonContentReaderWriter)
            {
                HttpMethod = options.HttpMethod,
                RequestUri = MakeRequestUri(options.Path, options.QueryParams),
                Request = request,
                PageSize = options.PageSize,
            };
        }

        /// <summary>
        /// Each access creates a new builder bound to this client. Any state set on one builder is
        /// not seen through a later access.
        /// </summary>
        public AdvancedSearchRequestBuilder AdvancedSearch => new(this);

        public GroupsRequestBuilder Groups => new(this);

        public KeywordLibrariesRequestBuilder KeywordLibraries => new(this);

        public KeywordsRequestBuilder Keywords => new(this);

        /// <summary>
        /// Posts the alias body as JSON and returns the created alias.
        /// </summary>
        public Task<ResponseAlias> PostAliasesAsync(RequestAlias body)
        {
            return PostAsync<RequestAlias, ResponseAlias>($"api/resources/aliases", body);
        }

        /// <summary>
        /// PUTs the rename body to the alias's name sub-resource; body defaults to null.
        /// </summary>
        public Task PutAliasesNameByIdAsync(string id, RequestRename body = null)
        {
            return PutAsync($"api/resources/aliases/{id}/name", body);
        }

        /// <summary>
        /// Reads the current user's record, with optional expansion through query parameters.
        /// </summary>
        public Task<ResponseUser> GetCurrentUserAsync(ExpandOptions options = null)
        {
            return GetAsync<ResponseUser>($"api/currentuser", options?.ToQueryParams());
        }

        /// <summary>
        /// Returns every catalogue for a definition; null options add no query parameters.
        /// </summary>
        public Task<List<ResponseCatalogue>> GetDefinitionsAllcataloguesByIdAsync(string id, ExpandOptions options = null)
        {
            return GetAsync<List<ResponseCatalogue>>($"api/resources/definitions/{id}/allcatalogues", options?.ToQueryParams());
        }

        /// <summary>
        /// Unlike GetTypeDefinition, this path has no trailing slash and adds no default expansion.
        /// </summary>
        public Task<ResponseObjectType> GetDefinitionsByIdAsync(string id, ExpandOptions options = null)
        {
            return GetAsync<ResponseObjectType>($"api/resources/definitions/{id}", options?.ToQueryParams());
        }

        /// <summary>
        /// Same resource as GetDocument, but without a default expansion when options is null.
        /// </summary>
        public Task<ResponseEDocument> GetDocumentsByIdAsync(string id, ExpandOptions options = null)
        {
            return GetAsync<ResponseEDocument>($"api/resources/documents/{id}", options?.ToQueryParams());
        }

        /// <summary>
        /// Each document property below (comment, corporate value, name, note) is set by a PUT to
        /// its own sub-resource.
        /// </summary>
        public Task PutDocumentsCommentByIdAsync(string id, RequestComment body = null)
        {
            return PutAsync($"api/resources/documents/{id}/comment", body);
        }

        public Task PutDocumentsCorporatevalueByIdAsync(string id, RequestCorporateValue body = null)
        {
            return PutAsync($"api/resources/documents/{id}/corporatevalue", body);
        }

        public Task<List<ResponseCatalogueValue>> GetDocumentsFieldsByIdAsync(string id, ExpandOptions options = null)
        {
            return GetAsync<List<ResponseCatalogueValue>>($"api/resources/documents/{id}/fields", options?.ToQueryParams());
        }

        /// <summary>
        /// The options become query parameters as PutAsync's third argument, so no query string is
        /// built by hand here, unlike UpdateDocumentCatalogueValues.
        /// </summary>
        public Task PutDocumentsFieldsByIdAsync(string id, PutDocumentsFieldsByIdOptions options = null, List<RequestCatalogue> body = null)
        {
            return PutAsync($"api/resources/documents/{id}/fields", body, options?.ToQueryParams());
        }

        public Task PutDocumentsNameByIdAsync(string id, RequestRename body = null)
        {
            return PutAsync($"api/resources/documents/{id}/name", body);
        }

        public Task PutDocumentsNoteByIdAsync(string id, RequestNote body = null)
        {
            return PutAsync($"api/resources/documents/{id}/note", body);
        }

        /// <summary>
        /// Reads a single document version by id.
        /// </summary>
        public Task<ResponseDocumentVersion> GetDocumentversionsByIdAsync(string id, ExpandOptions options = null)
        {
            return GetAsync<ResponseDocumentVersion>($"api/resources/documentversions/{id}", options?.ToQueryParams());
        }

        public Task PutDocumentversionsFieldsByIdAsync(string id, PutDocumentsFieldsByIdOptions options = null, List<RequestCatalogue> body = null)
        {
            return PutAsync($"api/resources/documentversions/{id}/fields", body, options?.ToQueryParams());
        }

        public Task<List<ResponseCatalogueValue>> GetDocumentversionsFieldsByIdAsync(string id, ExpandOptions options = null)
        {
            return GetAsync<List<ResponseCatalogueValue>>($"api/resources/documentversions/{id}/fields", options?.ToQueryParams());
        }

        /// <summary>
        /// Creates an electronic object from a JSON body and returns the created object.
        /// </summary>
        public Task<ResponseElectronicObject> PostElectronicobjectsAsync(RequestElectronicObject body = null)
        {
            return PostAsync<RequestElectronicObject, ResponseElectronicObject>($"api/resources/electronicobjects", body);
        }

        public Task<ResponseElectronicObject> GetElectronicobjectsByIdAsync(string id, ExpandOptions options = null)
        {
            return GetAsync<ResponseElectronicObject>($"api/resources/electronicobjects/{id}", options?.ToQueryParams());
        }

        /// <summary>
        /// Builds the same hand-written query as UpdateDocumentCatalogueValues. For id "x" and
        /// true, the path is "api/resources/electronicobjects/x/fields?retainExistingValues=true".
        /// </summary>
        public Task UpdateElectronicObjectCatalogueValuesAsync(string id, bool retain_existing_values, IEnumerable<RequestCatalogue> catalogues)
        {
            var path = new StringBuilder($"api/resources/electronicobjects/");
            path.Append(Uri.EscapeDataString(id));
            path.Append("/fields");
            path.Append('?');
            path.Append("retainExistingValues=");
            path.Append(retain_existing_values ? "true" : "false");

            return PutAsync(path.ToString(), catalogues);
        }

        /// <summary>
        /// Returns all field definitions in one GET, where FieldDefinitions pages through the same
        /// resource.
        /// </summary>
        public Task<List<ResponseFieldDefinition>> GetFieldsAsync(GetFieldsOptions options = null)
        {
            return GetAsync<List<ResponseFieldDefinition>>($"api/resources/fields", options?.ToQueryParams());
        }

        public Task<ResponseFieldDefinition> GetFieldsByIdAsync(string id, ExpandOptions options = null)
        {
            return GetAsync<ResponseFieldDefinition>($"api/resources/fields/{id}", options?.ToQueryParams());
        }

        public Task<List<ResponseCatalogueValue>> GetFilepartsFieldsByIdAsync(string id, ExpandOptions options = null)
        {
            return GetAsync<List<ResponseCatalogueValue>>($"api/resources/fileparts/{id}/fields", options?.ToQueryParams());
        }

        public Task PutFilepartsFieldsByIdAsync(string id, PutDocumentsFieldsByIdOptions options = null, List<RequestCatalogue> body = null)
        {
            return PutAsync($"api/resources/fileparts/{id}/fields", body, options?.ToQueryParams());
        }

        /// <summary>
        /// Creates a file object from a JSON body.
        /// </summary>
        public Task<ResponseFile> PostFilesAsync(RequestFile body = null)
        {
            return PostAsync<RequestFile, ResponseFile>($"api/resources/files", body);
        }

        public Task PutFilesFieldsByIdAsync(string id, PutDocumentsFieldsByIdOptions options = null, List<RequestCatalogue> body = null)
        {
            return PutAsync($"api/resources/files/{id}/fields", body, options?.ToQueryParams());
        }

        public Task<List<ResponseCatalogueValue>> GetFilesFieldsByIdAsync(string id, ExpandOptions options = null)
        {
            return GetAsync<List<ResponseCatalogueValue>>($"api/resources/files/{id}/fields", options?.ToQueryParams());
        }

        /// <summary>
        /// Creates a folder from a JSON body and returns it.
        /// </summary>
        public Task<ResponseFolder> PostFoldersAsync(RequestFolder body = null)
        {
            return PostAsync<RequestFolder, ResponseFolder>($"api/resources/folders", body);
        }

        public Task<ResponseFolder> GetFoldersByIdAsync(string id, ExpandOptions options = null)
        {
            return GetAsync<ResponseFolder>($"api/resources/folders/{id}", options?.ToQueryParams());
        }

        /// <summary>
        /// Returns the children as one list, where GetFolderChildren pages the same path and yields
        /// ResponseRef items.
        /// </summary>
        public Task<List<ResponseFolderItem>> GetFoldersChildrenByIdAsync(string id)
        {
            return GetAsync<List<ResponseFolderItem>>($"api/resources/folders/{id}/children");
        }

        public Task PutFoldersFieldsByIdAsync(string id, PutDocumentsFieldsByIdOptions options = null, List<RequestCatalogue> body = null)
        {
            return PutAsync($"api/resources/folders/{id}/fields", body, options?.ToQueryParams());
        }

        public Task<List<ResponseCatalogueValue>> GetFoldersFieldsByIdAsync(string id, ExpandOptions options = null)
        {
            return GetAsync<List<ResponseCatalogueValue>>($"api/resources/folders/{id}/fields", options?.ToQueryParams());
        }

        /// <summary>
        /// The remaining Get/Put field pairs differ only in the resource segment. Each Put sends
        /// its catalogue list as the body and its options as query parameters, and each Get takes
        /// only expansion options.
        /// </summary>
        public Task PutGroupsFieldsByIdAsync(string id, PutDocumentsFieldsByIdOptions options = null, List<RequestCatalogue> body = null)
        {
            return PutAsync($"api/resources/groups/{id}/fields", body, options?.ToQueryParams());
        }

        public Task<List<ResponseCatalogueValue>> GetGroupsFieldsByIdAsync(string id, ExpandOptions options = null)
        {
            return GetAsync<List<ResponseCatalogueValue>>($"api/resources/groups/{id}/fields", options?.ToQueryParams());
        }

        public Task<List<ResponseCatalogueValue>> GetInternetlinksFieldsByIdAsync(string id, ExpandOptions options = null)
        {
            return GetAsync<List<ResponseCatalogueValue>>($"api/resources/internetlinks/{id}/fields", options?.ToQueryParams());
        }

        public Task PutInternetlinksFieldsByIdAsync(string id, PutDocumentsFieldsByIdOptions options = null, List<RequestCatalogue> body = null)
        {
            return PutAsync($"api/resources/internetlinks/{id}/fields", body, options?.ToQueryParams());
        }

        public Task PutKeywordlibrariesFieldsByIdAsync(string id, PutDocumentsFieldsByIdOptions options = null, List<RequestCatalogue> body = null)
        {
            return PutAsync($"api/resources/keywordlibraries/{id}/fields", body, options?.ToQueryParams());
        }

        public Task<List<ResponseCatalogueValue>> GetKeywordlibrariesFieldsByIdAsync(string id, ExpandOptions options = null)
        {
            return GetAsync<List<ResponseCatalogueValue>>($"api/resources/keywordlibraries/{id}/fields", options?.ToQueryParams());
        }

        public Task PutKeywordsFieldsByIdAsync(string id, PutDocumentsFieldsByIdOptions options = null, List<RequestCatalogue> body = null)
        {
            return PutAsync($"api/resources/keywords/{id}/fields", body, options?.ToQueryParams());
        }

        public Task<List<ResponseCatalogueValue>> GetKeywordsFieldsByIdAsync(string id, ExpandOptions options = null)
        {
            return GetAsync<List<ResponseCatalogueValue>>($"api/resources/keywords/{id}/fields", options?.ToQueryParams());
        }

        public Task PutLocationsFieldsByIdAsync(string id, PutDocumentsFieldsByIdOptions options = null, List<RequestCatalogue> body = null)
        {
            return PutAsync($"api/resources/locations/{id}/fields", body, options?.ToQueryParams());
        }

        public Task<List<ResponseCatalogueValue>> GetLocationsFieldsByIdAsync(string id, ExpandOptions options = null)
        {
            return GetAsync<List<ResponseCatalogueValue>>($"api/resources/locations/{id}/fields", options?.ToQueryParams());
        }

        public Task<List<ResponseCatalogueValue>> GetPhysicalcontainersFieldsByIdAsync(string id, ExpandOptions options = null)
        {
            return GetAsync<List<ResponseCatalogueValue>>($"api/resources/physicalcontainers/{id}/fields", options?.ToQueryParams());
        }

        public Task PutPhysicalcontainersFieldsByIdAsync(string id, PutDocumentsFieldsByIdOptions options = null, List<RequestCatalogue> body = null)
        {
            return PutAsync($"api/resources/physicalcontainers/{id}/fields", body, options?.ToQueryParams());
        }

        public Task<List<ResponseCatalogueValue>> GetPhysicaldocumentsFieldsByIdAsync(string id, ExpandOptions options = null)
        {
            return GetAsync<List<ResponseCatalogueValue>>($"api/resources/physicaldocuments/{id}/fields", options?.ToQueryParams());
        }

        public Task PutPhysicaldocumentsFieldsByIdAsync(string id, PutDocumentsFieldsByIdOptions options = null, List<RequestCatalogue> body = null)
        {
            return PutAsync($"api/resources/physicaldocuments/{id}/fields", body, options?.ToQueryParams());
        }

        public Task PutPhysicalobjectsFieldsByIdAsync(string id, PutDocumentsFieldsByIdOptions options = null, List<RequestCatalogue> body = null)
        {
            return PutAsync($"api/resources/physicalobjects/{id}/fields", body, options?.ToQueryParams());
        }

        public Task<List<ResponseCatalogueValue>> GetPhysicalobjectsFieldsByIdAsync(string id, ExpandOptions options = null)
        {
            return GetAsync<List<ResponseCatalogueValue>>($"api/resources/physicalobjects/{id}/fields", options?.ToQueryParams());
        }

        public Task PutReportsFieldsByIdAsync(string id, PutDocumentsFieldsByIdOptions options = null, List<RequestCatalogue> body = null)
        {
            return PutAsync($"api/resources/reports/{id}/fields", body, options?.ToQueryParams());
        }

        public Task<List<ResponseCatalogueValue>> GetReportsFieldsByIdAsync(string id, ExpandOptions options = null)
        {
            return GetAsync<List<ResponseCatalogueValue>>($"api/resources/reports/{id}/fields", options?.ToQueryParams());
        }

        public Task PutRepositoriesFieldsByIdAsync(string id, PutDocumentsFieldsByIdOptions options = null, List<RequestCatalogue> body = null)
        {
            return PutAsync($"api/resources/repositories/{id}/fields", body, options?.ToQueryParams());
        }

        public Task<List<ResponseCatalogueValue>> GetRepositoriesFieldsByIdAsync(string id, ExpandOptions options = null)
        {
            return GetAsync<List<ResponseCatalogueValue>>($"api/resources/repositories/{id}/fields", options?.ToQueryParams());
        }

        public Task<List<ResponseCatalogueValue>> GetUsersFieldsByIdAsync(string id, ExpandOptions options = null)
        {
            return GetAsync<List<ResponseCatalogueValue>>($"api/resources/users/{id}/fields", options?.ToQueryParams());
        }

        public Task PutUsersFieldsByIdAsync(string id, PutDocumentsFieldsByIdOptions options = null, List<RequestCatalogue> body = null)
        {
            return PutAsync($"api/resources/users/{id}/fields", body, options?.ToQueryParams());
        }

        /// <summary>
        /// Creates a workflow slip. GetWorkflowSlips reads the list from the same path.
        /// </summary>
        public Task<ResponseSlip> PostWorkflowSlipsAsync(RequestSlip body = null)
        {
            return PostAsync<RequestSlip, ResponseSlip>($"api/resources/workflow/slips", body);
        }

        /// <summary>
        /// Lists workflows in one GET; null options add no query parameters.
        /// </summary>
        public Task<List<ResponseWorkflow>> GetWorkflowsAsync(GetWorkflowsOptions options = null)
        {
            return GetAsync<List<ResponseWorkflow>>($"api/resources/workflows", options?.ToQueryParams());
        }

        public Task<List<ResponseCatalogueValue>> GetWorkflowsFieldsByIdAsync(string id, ExpandOptions options = null)
        {
            return GetAsync<List<ResponseCatalogueValue>>($"api/resources/workflows/{id}/fields", options?.ToQueryParams());
        }

        /// <summary>
        /// Same Put pattern as the other field updates, applied to a workflow id.
        /// </summary>
        public Task PutWorkflowsFieldsByIdAsync(string id, PutDocumentsFieldsByIdOptions options = null, List<RequestCatalogue> body = null)
        {
            return PutAsync($"api/resources/workflows/{id}/fields", body, options?.ToQueryParams());
        }
    }
}
