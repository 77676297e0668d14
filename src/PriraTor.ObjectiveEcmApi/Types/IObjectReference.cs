namespace PriraTor.ObjectiveEcmApi
{
    using System;

    /// <summary>
    /// A reference to an object.
    /// </summary>
    public interface IObjectReference
    {
        /// <summary>
        /// Gets the object Id.
        /// </summary>
        string Id { get; }
        
        /// <summary>
        /// Gets the object type.
        /// </summary>
        string Type { get; }

        /// <summary>
        /// Gets a reference to the object.
        /// </summary>
        string Ref { get; }
    }
}
