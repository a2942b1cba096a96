/*
 * Checks OriginalTypeInfoNotFoundInCurrentProject.IsEqaulTo, which matches on type name, family
 * name and UID and ignores width and depth. It covers both the CommonTypeInfoBase and the
 * SerializedType overloads.
 */
using RalbeRix.Repository.Common;
using RalbeRix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using RalbeRix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using Xunit;

namespace RalbeRix.Tests;

public class OriginalTypeInfoTests
{
    /// <summary>
    /// Only the first row matches all three keys. Each other row changes exactly one key.
    /// </summary>
    [Theory]
    [InlineData("Stud", "Timber", "uid-1", true)]
    [InlineData("Plate", "Timber", "uid-1", false)]
    [InlineData("Stud", "Steel", "uid-1", false)]
    [InlineData("Stud", "Timber", "uid-2", false)]
    public void IsEqaulToMatchesNameFamilyAndUidWhateverTheSizes(string typeName, string familyName, string uid, bool expected)
    {
        // The constructor takes the family name first, then the type name, the UID, and two sizes.
        var original = new OriginalTypeInfoNotFoundInCurrentProject("Timber", "Stud", "uid-1", 0.1, 0.2);

        // The sizes 5/6 and 7/8 differ from 0.1/0.2 on purpose, so a match can only come from the
        // names and UID.
        Assert.Equal(expected, original.IsEqaulTo(new CommonTypeInfoBase { TypeName = typeName, TypeFamilyName = familyName, TypeUID = uid, Width = 5, Depth = 6 }));
        Assert.Equal(expected, original.IsEqaulTo(new SerializedType { TypeName = typeName, TypeFamilyName = familyName, TypeUID = uid, Width = 7, Depth = 8 }));
    }

    [Fact]
    public void IsEqaulToRejectsNull()
    {
        var original = new OriginalTypeInfoNotFoundInCurrentProject("Timber", "Stud", "uid-1", 0.1, 0.2);

        // The casts pick each overload in turn. Both return false for null rather than throwing.
        Assert.False(original.IsEqaulTo((CommonTypeInfoBase)null));
        Assert.False(original.IsEqaulTo((SerializedType)null));
    }
}
