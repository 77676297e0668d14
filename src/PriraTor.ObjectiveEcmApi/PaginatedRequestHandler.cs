/*
 * Sends one page of a paginated API call that has no request body, and turns the reply into a page
 * result. The handler is set up through its init properties, and SendAsync is then called once per
 * page, passing the PageRange on to JsonHttpClient. A 416 reply ends paging with an empty result,
 * any other unsuccessful reply goes through ThrowErrorIfNotSuccessful, and a successful body is
 * read as a page by JsonContentReaderWriter. PaginatedRequestHandlerOptions holds a method, path,
 * query params and page size, with all but the query params required at creation.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using Microsoft.Extensions.Logging;
using PriraTor.ObjectiveEcmApi.Models;
using System.Net.Http.Json;
using System.Web;
using System.Threading.Tasks;
using System.Threading;

namespace PriraTor.ObjectiveEcmApi
{
    internal class PaginatedRequestHandler<TResponse> : IPageRequestHandler<TResponse>
    {
        private readonly JsonHttpClient _httpClient;
        private readonly JsonContentReaderWriter _jsonContentReaderWriter;

        public PaginatedRequestHandler(
            JsonHttpClient http_client,
            JsonContentReaderWriter json_content_reader_writer
        )
        {
            _httpClient = http_client;
            _jsonContentReaderWriter = json_content_reader_writer;
        }

        public HttpMethod HttpMethod { get; init; }
        public Uri RequestUri { get; init; }
        public int PageSize { get; init; }

        /// <summary>
        /// A new request message is built on each call because an HttpRequestMessage can be sent
        /// only once; the request and the response are both disposed on return.
        /// </summary>
        public async Task<IPageResult<TResponse>> SendAsync(PageRange page_range, CancellationToken cancellation_token)
        {
            using var request = new HttpRequestMessage(HttpMethod, RequestUri);
            request.Headers.Accept.Clear();
            request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            using var response = await _httpClient.SendAsync(request, page_range, cancellation_token)
                .ConfigureAwait(false);

            // Status 416 means the requested range lies beyond the available items, so the handler
            // returns an empty page with HasMoreItems false instead of throwing.
            if (response.StatusCode == System.Net.HttpStatusCode.RequestedRangeNotSatisfiable) {
                return new PageResult<TResponse>
                {
                    Content = default!,
                    ItemRange = null, // no content was returned
                    HasMoreItems = false
                };
            }

            await _httpClient.ThrowErrorIfNotSuccessful(response).ConfigureAwait(false);

            return await _jsonContentReaderWriter.ReadAsPageAsync<TResponse>(response.Content)
                .ConfigureAwait(false);
        }
    }

    internal sealed class PaginatedRequestHandlerOptions
    {
        public required HttpMethod HttpMethod { get; init; }
        public required string Path { get; init; }
        public IList<KeyValuePair<string, string>> QueryParams { get; init; }
        public required int PageSize { get; init; }
    }
}
