/*
 * Each test starts from empty temporary data folders set up by AppDataFolders. The tests check
 * that settings saved by bare file name or full path can be read back, how GetFileName treats an
 * existing file under each FileExistsAction, and that library paths are replaced and removed by
 * name variant.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Autodesk.Revit.UI;
using RalbeRix.Utilities.AppDomainUtils;
using Xunit;
using static RalbeRix.Utilities.AppDomainUtils.ApplicationData;

namespace RalbeRix.Tests;

/// <summary>
/// XmlSerializer needs this public parameterless class with public read-write properties to write
/// and rebuild it.
/// </summary>
public class Settings
{
    public string Name { get; set; }

    public int Count { get; set; }
}

public class ApplicationDataTests : AppDataFolders
{
    [Fact]
    public void SerializeXmlThenDeserializeXmlGivesBackTheSavedObject()
    {
        ApplicationData.SerializeXml(new Settings { Name = "Walls", Count = 3 }, "settings.xml");

        var settings = (Settings)ApplicationData.DeserializeXml(typeof(Settings), "settings.xml");

        Assert.Equal("Walls", settings.Name);
        Assert.Equal(3, settings.Count);
        // A file that was never written gives null, not an exception.
        Assert.Null(ApplicationData.DeserializeXml(typeof(Settings), "missing.xml"));
    }

    [Fact]
    public void GetFileNameActsOnAnExistingFileAsAsked()
    {
        // With None the existing file is left alone and the same path comes back.
        string path = ApplicationData.GetFileName("a.xml", FileExistsAction.None);
        File.WriteAllText(path, "a");

        Assert.Equal(path, ApplicationData.GetFileName("a.xml", FileExistsAction.None));
        Assert.True(File.Exists(path));

        // AddIndex puts the index before the extension (a.xml gives a1.xml). Once a1.xml exists it
        // moves on to a2.xml, and the original file stays.
        string first = ApplicationData.GetFileName("a.xml", FileExistsAction.AddIndex);
        Assert.EndsWith("a1.xml", first);
        File.WriteAllText(first, "a1");
        Assert.EndsWith("a2.xml", ApplicationData.GetFileName("a.xml", FileExistsAction.AddIndex));
        Assert.True(File.Exists(path));

        // When the existing file can be deleted, DeleteOrAddIndex deletes it and gives the plain
        // path. The index fallback is not exercised here.
        Assert.Equal(path, ApplicationData.GetFileName("a.xml", FileExistsAction.DeleteOrAddIndex));
        Assert.False(File.Exists(path));

        File.WriteAllText(path, "a");
        Assert.Equal(path, ApplicationData.GetFileName("a.xml", FileExistsAction.Delete));
        Assert.False(File.Exists(path));
    }

    [Fact]
    public void GetFileNameInFolderOnAMissingFolderGivesAWritablePath()
    {
        // The folder is never created, so the write only succeeds if GetFileNameInFolder creates
        // it.
        string folder = Path.Combine(this.Roaming, "missing");

        string path = ApplicationData.GetFileNameInFolder("b.xml", folder, FileExistsAction.None);
        File.WriteAllText(path, "b");

        Assert.Equal("b", File.ReadAllText(path));
    }

    [Fact]
    public void SerializeXmlWithPreservedDatesKeepsTheFileTimes()
    {
        string path = Path.Combine(this.Roaming, "dated.xml");
        ApplicationData.SerializeXmlWithPath(new Settings { Name = "Old" }, path);
        // A fixed past time makes a rewrite that touched the last-write time fail the check.
        var written = new DateTime(2020, 1, 2, 3, 4, 5);
        File.SetLastWriteTime(path, written);
        DateTime created = File.GetCreationTime(path);

        ApplicationData.SerializeXmlWithPreservedDates(new Settings { Name = "New" }, path);

        Assert.Equal("New", ((Settings)ApplicationData.DeserializeXmlFromPath(typeof(Settings), path)).Name);
        Assert.Equal(written, File.GetLastWriteTime(path));
        Assert.Equal(created, File.GetCreationTime(path));
        // Only one file may remain, so any helper file the save uses must be gone afterwards.
        Assert.Single(Directory.GetFiles(this.Roaming));
    }

    [Fact]
    public void RenameFileMovesTheFile()
    {
        ApplicationData.SerializeXml(new Settings { Name = "Moved" }, "old.xml");

        ApplicationData.RenameFile("old.xml", "new.xml");

        // GetFilePath maps the bare name to the same full path that the save used.
        Assert.False(File.Exists(ApplicationData.GetFilePath("old.xml")));
        Assert.Equal("Moved", ((Settings)ApplicationData.DeserializeXml(typeof(Settings), "new.xml")).Name);
    }

    [Fact]
    public void SetLibraryPathsReplacesEveryVariantAndRemoveLibraryPathRemovesThem()
    {
        var application = new UIControlledApplication();
        application.ControlledApplication.SetLibraryPaths(new Dictionary<string, string>
        {
            ["Lib"] = "plain", ["T4B Lib"] = "bim", ["T4R Lib"] = "revit", ["Other"] = "other",
        });

        // Lib, T4B Lib and T4R Lib count as one name. All three are dropped and only T4B Lib gets
        // the new path, while Other is untouched.
        ApplicationData.SetLibraryPaths(application, "Lib", "new");

        Assert.Equal(
            new Dictionary<string, string> { ["Other"] = "other", ["T4B Lib"] = "new" },
            application.ControlledApplication.GetLibraryPaths());

        // The removal is given the plain name, yet it takes out the T4B entry.
        ApplicationData.RemoveLibraryPath(application, "Lib", "new");

        Assert.Equal(new Dictionary<string, string> { ["Other"] = "other" }, application.ControlledApplication.GetLibraryPaths());
    }
}
