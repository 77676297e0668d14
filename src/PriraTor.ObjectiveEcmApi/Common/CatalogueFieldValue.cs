using System.Diagnostics;

namespace PriraTor.ObjectiveEcmApi.Common;

/// <summary>
/// Represents the value of a single catalogue field
/// Used when updating catalogue fields to provide the new value
/// </summary>
[DebuggerDisplay("{CatalogueId} || {FieldName} || {FieldValue}")]
public record CatalogueFieldValue
{
	/// <summary>
	/// The fieldId of the catalogue field. Prefix with 'c' to display in the API explorer
	/// </summary>
	public required string CatalogueId { get; init; }

	/// <summary>
	/// The name of the catalogue field
	/// </summary>
	public required string FieldName { get; init; }

	/// <summary>
	/// The new value of the field
	/// </summary>
	public required string FieldValue { get; init; }
}
