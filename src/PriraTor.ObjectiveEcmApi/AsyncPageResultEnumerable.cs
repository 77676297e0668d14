/*
 * Lazily pages through results: each step asks the request handler for one index range and yields
 * the page if it has content. It stops on empty content, when HasMoreItems is false, or when the
 * next start index reaches the item cap.
 */
namespace PriraTor.ObjectiveEcmApi;

using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using PriraTor.ObjectiveEcmApi.Models;

internal class AsyncPageResultEnumerable<T> : IAsyncEnumerable<IPageResult<T>>
{
	private readonly IPageRequestHandler<T> _requestHandler;

	private readonly int _maxItems;

	public AsyncPageResultEnumerable(IPageRequestHandler<T> request_handler, int? max_items = null)
	{
		_requestHandler = request_handler;
		// A null cap becomes int.MaxValue, so paging is then bounded only by HasMoreItems.
		_maxItems = max_items.GetValueOrDefault(int.MaxValue);
	}

	public async IAsyncEnumerator<IPageResult<T>> GetAsyncEnumerator(CancellationToken cancellation_token = default)
	{
		PageRange page_range = GetNextPageRange(0);
		IPageResult<T> page = await _requestHandler.SendAsync(page_range, cancellation_token).ConfigureAwait(false);

		if (page.Content != null)
			yield return page;

		while (page.Content != null && page.HasMoreItems)
		{
			long next_index = page.ItemRange.EndIndex + 1;
			if (next_index >= _maxItems)
				yield break;

			page_range = GetNextPageRange(next_index);
			page = await _requestHandler.SendAsync(page_range, cancellation_token).ConfigureAwait(false);

			if (page.Content != null)
				yield return page;
		}
	}

	private PageRange GetNextPageRange(long start_index)
	{
		PageRange range = PageRange.FromCount(start_index, _requestHandler.PageSize);
		if (range.EndIndex < _maxItems)
			return range;

		// Trims the last range to the cap: with a cap of 120, a range starting at 100 ends at 119,
		// and the loop then stops at next index 120.
		return range with { EndIndex = _maxItems - 1 };
	}
}
