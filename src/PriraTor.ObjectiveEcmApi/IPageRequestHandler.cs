using System.Threading;
using PriraTor.ObjectiveEcmApi.Models;

namespace PriraTor.ObjectiveEcmApi;

/// <summary>
/// Base interface for request handlers that send paginated requests to an endpoint.
/// </summary>
internal interface IPageRequestHandler<T>
{
    /// <summary>
    /// The maximum number of items to return per page.
    /// This property can also be used to set the maximum
    /// number of items to return per page for future requests
    /// </summary>
    int PageSize { get; }

    /// <summary>
    /// Sends a GET request to the endpoint. Handles pagination of the request.
    /// </summary>
    Task<IPageResult<T>> SendAsync(
        PageRange page_range,
        CancellationToken cancellation_token
    );
}
