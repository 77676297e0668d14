/*
 * Unit tests of the query and reference helpers that need no server, so the class joins no
 * collection.
 */
using PriraTor.ObjectiveEcmApi.Common;
using PriraTor.ObjectiveEcmApi.Extensions;
using PriraTor.ObjectiveEcmApi.Models.Responses;
using Xunit;

namespace PriraTor.ObjectiveEcmApi.Tests;

// Query and reference helpers.
public class HelperTests
{
    [Fact]
    public void SearchConditions_JoinsConditionsAndEscapesLiterals()
    {
        var conditions = new SearchConditions();
        conditions.And(new SearchCondition("Status", "=", @"a\b,c"));
        conditions.Or(new SearchCondition("Name", "contains", "x"));
        conditions.And(new SearchCondition("Owner", "=", ""));

        // Conditions are joined in the order added, the first without an operator; each part is
        // quoted, and backslash and comma get a backslash, so a\b,c becomes "a\\b\,c"; an empty
        // value gives "", and no conditions give an empty string.
        Assert.Equal("\"Status\" \"=\" \"a\\\\b\\,c\" OR \"Name\" \"contains\" \"x\" AND \"Owner\" \"=\" \"\"",
            conditions.GetQueryString());
        Assert.Equal("", new SearchConditions().GetQueryString());
    }

    [Fact]
    public void ObjectReferenceExtensions_ReadNameParentAndFolderFlag()
    {
        var parent = new ResponseRef { Id = "f1", Type = "folder" };
        var folder = new ResponseFolder { Id = "f2", Name = "Reports", Parent = parent, IsFolder = true };

        Assert.Equal("Reports", folder.GetName());
        Assert.Same(parent, folder.GetParent());
        Assert.True(folder.IsFolder());
        Assert.Equal("Due", new ResponseFieldView { Name = "Due" }.GetName());
        // A plain reference has no name or parent, so the extensions give null and false.
        Assert.Null(parent.GetName());
        Assert.Null(parent.GetParent());
        Assert.False(parent.IsFolder());
    }

    [Fact]
    public void IObjectReferenceExtensions_ReadNameOnlyFromNamedReferences()
    {
        // Through the interface, only a named reference gives a name.
        IObjectReference named = new NamedObjectReference { Id = "A1", Name = "Plan" };
        IObjectReference plain = new ResponseRef { Id = "A1" };

        Assert.Equal("Plan", named.GetName());
        Assert.Null(plain.GetName());
        Assert.Null(plain.GetParent());
    }
}
