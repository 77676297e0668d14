namespace PriraTor.ObjectiveEcmApi;

/// <summary>
/// Names of Objective generic types
/// </summary>
public static class ObjectTypeNames
{
    /// <summary>
    /// These match keys in the ObjectiveTypeConverter type map and must stay lower case.
    /// </summary>
    public const string File                = "file";
    public const string Folder              = "folder";
    public const string Document            = "document";
    public const string ElectronicObject    = "electronic object";
}
