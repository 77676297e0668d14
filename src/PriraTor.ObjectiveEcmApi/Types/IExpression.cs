namespace PriraTor.ObjectiveEcmApi
{
    using System;

    /// <summary>
    /// Represents an expression.
    /// </summary>
    public interface IExpression
    {
        /// <summary>
        /// Gets the type name of the expression.
        /// </summary>
        string Type { get; }
    }
}
