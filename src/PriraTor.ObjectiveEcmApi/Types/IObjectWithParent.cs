namespace PriraTor.ObjectiveEcmApi
{
    /// <summary>
    /// An goject with a parent.
    /// For efficiency, this type should be preferred when the parent
    /// reference is populated.
    /// </summary>
    public interface IObjectWithParent
    {
        /// <summary>
        /// Gets the parent reference.
        /// Cannot be null.
        /// </summary>
        IObjectReference Parent { get; }
    }
}
