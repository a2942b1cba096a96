using System;
using System.IO;
using RalbeRix.Utilities.AppDomainUtils;

namespace RalbeRix.Tests;

/// <summary>
/// Points the roaming and local application data folders at a new temporary folder and clears the
/// AppDomain values that choose the product folders, for each test of a class that derives from it.
/// </summary>
public abstract class AppDataFolders : IDisposable
{
    private static readonly string[] FolderKeys =
    {
        "ApplicationData_ProductH50", "ApplicationData_SubProductH50", "ApplicationData_SubProductH50_HACK",
        "ApplicationData_SubProductH50StaticFolder", "ApplicationData_SubProductH50CLT",
    };

    protected readonly string Roaming;

    protected AppDataFolders()
    {
        string root = Path.Combine(Path.GetTempPath(), "RalbeRix.Tests", Guid.NewGuid().ToString("N"));
        this.Roaming = Directory.CreateDirectory(Path.Combine(root, "roaming")).FullName;
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", this.Roaming);
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", Directory.CreateDirectory(Path.Combine(root, "local")).FullName);
        ClearFolderKeys();
    }

    public void Dispose()
    {
        ClearFolderKeys();
        Directory.Delete(Path.GetDirectoryName(this.Roaming), true);
    }

    private static void ClearFolderKeys()
    {
        foreach (string key in FolderKeys)
            ConfigAppDomain.SetValue(key, null);
    }
}
