/*
 * Builds a plain-text dump of an HTTP request or response for trace logging. It writes the
 * start-line fields, then the headers, then the body. Values of authorization headers are replaced
 * with a marker. Only bodies whose media type is in the allowed list are written out. Multipart
 * form data is walked part by part through WriteContent, WriteMultiPartContent and
 * WriteAllowedContent. All writes go into a single StringBuilder that is never cleared, so each
 * instance should produce one trace.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
namespace PriraTor.ObjectiveEcmApi.MessageHandlers
{
    internal class HttpMessageTraceBuilder
    {
        #region Private Fields
        /// <summary>
        /// Compared with the body's media type using a case-insensitive current-culture comparer. A
        /// body with no Content-Type has a null media type, which matches no entry in a list
        /// without null and so gets the ignored marker.
        /// </summary>
        private readonly IReadOnlyList<string> _allowedMediaTypes;
        /// <summary>
        /// Shared by every Write method and returned whole by TraceRequest and TraceResponse.
        /// Because it is never reset, calling TraceResponse after TraceRequest on the same instance
        /// returns the request text followed by the response text.
        /// </summary>
        private readonly StringBuilder _stringBuilder = new StringBuilder();
        #endregion

        #region Public Constructors
        public HttpMessageTraceBuilder(IReadOnlyList<string> allowed_media_types)
        {
            _allowedMediaTypes = allowed_media_types;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Output looks like "Method: POST", "RequestUri: …", "Headers: " followed by one line per
        /// header, then "Content: " and the body. Content headers such as Content-Type are part of
        /// request.Content.Headers, so they appear under Content rather than Headers.
        /// </summary>
        public async Task<string> TraceRequest(HttpRequestMessage request)
        {
            _stringBuilder.Append("Method: ");
            _stringBuilder.Append(request.Method);
            _stringBuilder.AppendLine();
            _stringBuilder.Append("RequestUri: ");
            _stringBuilder.Append(request.RequestUri);
            _stringBuilder.AppendLine();
            _stringBuilder.AppendLine("Headers: ");
            WriteHeaders(request.Headers);
            _stringBuilder.AppendLine();
            _stringBuilder.AppendLine("Content: ");
            // A request with no body, such as a plain GET, gets a "<null>" line here instead of a
            // content section.
            if (request.Content == null)
            {
                _stringBuilder.AppendLine("<null>");
            }
            else
            {
                await WriteContent(request.Content)
                    .ConfigureAwait(false);
            }

            return _stringBuilder.ToString();
        }

        /// <summary>
        /// Follows the same layout as TraceRequest, but the first lines are the status code, reason
        /// phrase and protocol version instead of the method and Uri.
        /// </summary>
        public async Task<string> TraceResponse(
            HttpResponseMessage response)
        {
            _stringBuilder.Append("StatusCode: ");
            _stringBuilder.Append(response.StatusCode);
            _stringBuilder.AppendLine();
            _stringBuilder.Append("ReasonPhrase: ");
            _stringBuilder.Append(response.ReasonPhrase);
            _stringBuilder.AppendLine();
            _stringBuilder.Append("Version: ");
            _stringBuilder.Append(response.Version);
            _stringBuilder.AppendLine();
            _stringBuilder.AppendLine("Headers: ");
            WriteHeaders(response.Headers);
            _stringBuilder.AppendLine();
            _stringBuilder.AppendLine("Content: ");
            if (response.Content == null)
            {
                _stringBuilder.AppendLine("<null>");
            }
            else
            {
                await WriteContent(response.Content)
                    .ConfigureAwait(false);
            }

            return _stringBuilder.ToString();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// The comparison ignores case, so "authorization" and "PROXY-AUTHORIZATION" are also
        /// redacted.
        /// </summary>
        private static bool IsSensitiveHeader(string header_name)
        {
            return string.Equals(header_name, "Authorization", StringComparison.OrdinalIgnoreCase) ||
                   string.Equals(header_name, "Proxy-Authorization", StringComparison.OrdinalIgnoreCase);
        }

        private void WriteHeaders(HttpHeaders headers)
        {
            // The null and empty markers are appended without a line break. The caller's following
            // AppendLine ends the line, giving for example "Headers: " then "<empty>".
            if (headers == null)
            {
                _stringBuilder.Append("<null>");

                return;
            }

            if (headers.Count() == 0)
            {
                _stringBuilder.Append("<empty>");

                return;
            }

            // Each header takes one line of the form "Key: value". For example, an Accept header
            // holding application/json and text/plain becomes "Accept: application/json,
            // text/plain".
            foreach (var header in headers)
            {
                _stringBuilder.Append(header.Key);
                _stringBuilder.Append(": ");

                if (header.Value == null)
                {
                    _stringBuilder.Append("<null>");
                }
                else if (IsSensitiveHeader(header.Key))
                {
                    _stringBuilder.Append("<redacted>");
                }
                else
                {
                    // Values are joined by hand with ", " and no trailing separator. A header with
                    // no values leaves only "Key: " on its line.
                    using var enumerator = header.Value.GetEnumerator();
                    if (enumerator.MoveNext())
                    {
                        _stringBuilder.Append(enumerator.Current);
                        while (enumerator.MoveNext())
                        {
                            _stringBuilder.Append(", ");
                            _stringBuilder.Append(enumerator.Current);
                        }
                    }
                }

                _stringBuilder.AppendLine();
            }
        }

        private async Task WriteContent(HttpContent content)
        {
            if (content == null)
            {
                _stringBuilder.Append("<null>");
            }
            else
            {
                // Only MultipartFormDataContent is split into parts. Any other content, including
                // other MultipartContent types, is treated as a single body and goes through the
                // media-type check.
                if (content is MultipartFormDataContent multi_part_content)
                {
                    await WriteMultiPartContent(multi_part_content)
                        .ConfigureAwait(false);
                }
                else
                {
                    await WriteAllowedContent(content)
                        .ConfigureAwait(false);
                }
            }
        }

        private async Task WriteMultiPartContent(
            MultipartContent multi_part_content)
        {
            if (multi_part_content.Headers != null)
            {
                // The multipart container's own headers come first; these usually carry the
                // multipart Content-Type with its boundary.
                WriteHeaders(multi_part_content.Headers);
            }

            // Each part is preceded by a "Content-Part: " line and goes back through WriteContent.
            // A part that is itself form data is expanded recursively, and any other part is
            // filtered by media type.
            foreach (var http_content in multi_part_content)
            {
                _stringBuilder.AppendLine("Content-Part: ");
                await WriteContent(http_content)
                    .ConfigureAwait(false);
            }
        }

        private async Task WriteAllowedContent(HttpContent http_content)
        {
            if (http_content.Headers != null)
            {
                WriteHeaders(http_content.Headers);
            }

            // ReadAsStringAsync consumes the body. RequestLoggerHandler calls LoadIntoBufferAsync
            // first, so the request can still be sent and the response can still be read by the
            // caller afterwards.
            if (_allowedMediaTypes.Contains(
                http_content.Headers?.ContentType?.MediaType,
                StringComparer.CurrentCultureIgnoreCase))
            {
                var content_string =
                    await http_content.ReadAsStringAsync().ConfigureAwait(false);

                _stringBuilder.AppendLine(content_string);
            }
            else
            {
                // For example, an application/octet-stream upload is logged as this marker rather
                // than as raw bytes.
                _stringBuilder.AppendLine("<ignored-media-type>");
            }
        }
        #endregion
    }
}
