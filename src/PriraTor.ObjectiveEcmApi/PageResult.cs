using PriraTor.ObjectiveEcmApi.Models;

namespace PriraTor.ObjectiveEcmApi
{
  /// <summary>
  /// The required init-only members must all be set in the initializer, and a page cannot change
  /// after construction.
  /// </summary>
  internal sealed class PageResult<TResult> : IPageResult<TResult>
  {    
    /// <summary>
    /// The received content.
    /// </summary>      
    public required TResult Content { get; init; }

    /// <summary>
    /// A range of items included in this page result.
    /// </summary>   
    public required PageRange ItemRange { get; init; }

    /// <summary>
    /// True if there are more items available following this page (or false if this is the last page).
    /// </summary>   
    public required bool HasMoreItems { get; init; }
  }
}
