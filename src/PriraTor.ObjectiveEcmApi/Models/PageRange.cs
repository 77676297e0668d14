namespace PriraTor.ObjectiveEcmApi.Models;

public record PageRange
{
    public long StartIndex { get; init; }

    public long EndIndex { get; init; }

    public PageRange()
    {
    }

    public PageRange(long start_index, long end_index)
    {
        StartIndex = start_index;
        EndIndex = end_index;
    }

    /// <summary>
    /// Creates a page range starting at the given index and containing a certain number of items
    /// </summary>
    /// <param name="start_index">The index of the first item</param>
    /// <param name="count">The maximum number of items in the page</param>
    public static PageRange FromCount(long start_index, long count)
    {
        // EndIndex is inclusive, so start 10 with count 5 gives items 10 to 14. A count of 0 gives
        // EndIndex one below StartIndex, an empty range.
        return new PageRange { StartIndex = start_index, EndIndex = start_index + count - 1 };
    }
};
