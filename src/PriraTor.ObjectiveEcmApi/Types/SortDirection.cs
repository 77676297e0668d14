namespace PriraTor.ObjectiveEcmApi
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Defines valid sort direction values.
    /// </summary>
    public enum SortDirection
    {
        /// <summary>
        /// Ascending.
        /// </summary>
        [EnumMember(Value = "asc")]
        Asc = 0,

        /// <summary>
        /// Descending.
        /// </summary>
        [EnumMember(Value = "desc")]
        Desc = 1,
    }
}
