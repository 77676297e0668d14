using PriraTor.ObjectiveEcmApi.Models;

namespace PriraTor.ObjectiveEcmApi;

/// <summary>
/// Represents the <typeparamref name="TResult" /> result of a paginated request
/// </summary>
/// <typeparam name="TResult">The type of the result contents.</typeparam>
public interface IPageResult<TResult>
{
    /// <summary>
    /// The contents of the result.
    /// </summary>
    TResult Content { get; }

    /// <summary>
    /// Returns the range of items contained in this result, out of the total set.
    /// </summary>
    PageRange ItemRange { get; }

    /// <summary>
    /// Indicates if there are more items remaining (e.g. pages to retrieve)
    /// </summary>
    bool HasMoreItems { get; }
}
