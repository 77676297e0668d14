/*
 * Collects fixed values used across the library: type identifiers, short ID prefixes for object
 * kinds, the application name, keyword relation markers and a parent-index sentinel. They are
 * compile-time constants, so code in other assemblies embeds them at build time and must be
 * rebuilt if one changes.
 */
namespace PriraTor.ObjectiveEcmApi.Common;

/// <summary>
/// Constant values used within the PriraTor.ObjectiveEcmApi.
/// </summary>
public static class ObjectiveConstants
{
    public const string CATALOGUESUPERTYPEID                = "dotdA25";
    public const string DOCUMENTSUPERTYPEID                 = "dotdA9";
    public const string ELECTRONICOBJECTSUPERTYPEID         = "dotdA81";
    public const string FILESUPERTYPEID                     = "dotdA11";
    public const string FOLDERSUPERTYPEID                   = "dotdA12";
    public const string KEYWORDSUPERTYPEID                  = "dotdA63";
    public const string KEYWORDLIBRARYSUPERTYPEID           = "dotdA82";
    public const string USER_SUPER_TYPE_ID                  = "dotdA6";
    public const string GROUP_SUPER_TYPE_ID                 = "dotdA13";

	// Prefix for objects in Objective ECM Server
	public const string KEYWORDIDPREFIX						= "k";
	public const string KEYWORDLIBRARYIDPREFIX				= "dkwl";
	public const string ELECTRONICOBJECTIDPREFIX			= "eobj";
	public const string FILEIDPREFIX						= "q";
	public const string FOLDERIDPREFIX						= "f";
	/// <summary>
	/// Matches the 'c' prefix that CatalogueFieldValue's CatalogueId describes for the API
	/// explorer.
	/// </summary>
	public const string CATALOGUEIDPREFIX					= "c";
	public const string DOCUMENTIDPREFIX					= "A";

	public const string APPLICATION_NAME					= "PriraTor";

	public const string BROADER_KEYWORD_ID 					= "b"; // Broader keyword identifier
	public const string NARROWER_KEYWORD_ID 				= "n"; // Narrower keyword identifier

	/// <summary>
	/// A value of -1 lies outside any zero-based index, so it can stand for the absence of a
	/// parent.
	/// </summary>
	public const int PARENT_INDEX_NONE = -1;
}
