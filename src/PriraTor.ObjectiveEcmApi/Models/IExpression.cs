namespace PriraTor.ObjectiveEcmApi.Models;

/// <summary>
/// An expression identified by its type.
/// </summary>
public interface IExpression
{
    /// <summary>
    /// The type of the expression.
    /// </summary>
    string Type { get; }
}
