/*
 * Turns SearchOptions into a RequestSearchDetails body and posts it to api/advancedsearch through
 * EcmHttpClient, either as one request or as a lazy sequence of pages. The single call copies
 * MaxResults into the body. The paginated call leaves MaxResults and Offset null in the body and
 * instead passes MaxResults to AsyncPageResultEnumerable as the item cap.
 */
namespace PriraTor.ObjectiveEcmApi;

using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.ObjectiveEcmApi.Models.Requests;
using PriraTor.ObjectiveEcmApi.Models.Responses;

public sealed class AdvancedSearchRequestBuilder
{
	private readonly EcmHttpClient _client;

	public AdvancedSearchRequestBuilder(EcmHttpClient client)
	{
		_client = client;
	}

	public async Task<ResponseAdvancedSearch> PostAsync(SearchOptions options, CancellationToken cancellation_token = default)
	{
		// MaxResults goes in the body here, unlike the paginated call, which caps items while
		// enumerating.
		var request = new RequestSearchDetails
		{
			Conjunction = options.Conjunction,
			Definitions = options.Definitions,
			Expand = options.Expand,
			Filter = options.Filter,
			IncludeUnpublished = options.IncludeUnpublished,
			Search = options.Search,
			SearchContent = options.SearchContent,
			SearchMetadata = options.SearchMetadata,
			MaxResults = options.MaxResults
		};

		return await _client.PostAsync<RequestSearchDetails, ResponseAdvancedSearch>("api/advancedsearch", request, null, null, cancellation_token).ConfigureAwait(false);
	}

	/// <summary>
	/// This only builds the enumerable: no request is sent until it is enumerated, and each new
	/// enumeration starts again from the first page.
	/// </summary>
	public IAsyncEnumerable<IPageResult<ResponseAdvancedSearch>> PostPaginatedAsync(SearchOptions options, int page_size = EcmHttpClient.DEFAULT_PAGE_SIZE)
	{
		var request = new RequestSearchDetails
		{
			Conjunction = options.Conjunction,
			Definitions = options.Definitions,
			Expand = options.Expand,
			Filter = options.Filter,
			IncludeUnpublished = options.IncludeUnpublished,
			Search = options.Search,
			SearchContent = options.SearchContent,
			SearchMetadata = options.SearchMetadata,
			MaxResults = null,
			Offset = null
		};

		var handler_options = new PaginatedRequestHandlerOptions
		{
			HttpMethod = HttpMethod.Post,
			Path = "api/advancedsearch",
			QueryParams = null,
			PageSize = page_size
		};

		return new AsyncPageResultEnumerable<ResponseAdvancedSearch>(
			_client.CreatePaginatedRequestWithContentHandler<RequestSearchDetails, ResponseAdvancedSearch>(request, handler_options),
			options.MaxResults);
	}
}
