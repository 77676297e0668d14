namespace PriraTor.ObjectiveEcmApi
{
    using System;

    /// <summary>
    /// An Object Reference that also has a name.
    /// For efficiency,this type should be preferred when the name is also available.
    /// </summary>
    public interface INamedObject
    {
        /// <summary>
        /// Gets the object name.
        /// </summary>
        string Name { get; }
    }
}
