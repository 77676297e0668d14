namespace PriraTor.ObjectiveEcmApi
{
    /// <summary>
    /// A range of paged entities. Values are the index, not the number,
    /// so are zero based.
    /// </summary>
    /// <example>StartIndex of 0 with EndIndex of 9 means the first 10 results, and a count of 10.</example>
    public class PageRange
    {
        /// <summary>
        /// Gets or sets the index of the first page. Zero based.
        /// </summary>
        public int StartIndex { get; set; }

        /// <summary>
        /// Gets or sets the index of the last page. Zero based.
        /// </summary>
        public int EndIndex { get; set; }
    }
}
