/*
 * Checks how values stored through ConfigAppDomain steer the folders and file paths that
 * ApplicationData returns under the Roaming folder supplied by the AppDataFolders base class.
 * Product, sub-product, hack and static-folder keys each change which segment appears in the path.
 * The tests also cover the desired language and the help address lookup. ConfigAppDomain is called
 * statically, so its values are shared between tests, and TestSettings turns off parallel test
 * runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Ac.Products;
using RalbeRix.Utilities.AppDomainUtils;
using Xunit;

namespace RalbeRix.Tests;

public class ConfigAppDomainTests : AppDataFolders
{
    [Fact]
    public void MissingValueGivesTheDefaultAndTheResourceFolders()
    {
        Assert.Equal("fallback", ConfigAppDomain.GetValue("RalbeRix.Tests.Missing", "fallback"));
        // Without InitAppDomain the folder falls back to RalbeRix/FramingExtensions4D under
        // Roaming.
        Assert.Equal(Path.Combine(this.Roaming, "RalbeRix", "FramingExtensions4D"), ApplicationData.GetApplicationDataAndToolFolder());
    }

    [Fact]
    public void InitAppDomainChoosesTheFoldersAndHackValueWins()
    {
        // The second and third arguments become the product and sub-product folder segments, and
        // the fourth becomes the help URL.
        ConfigAppDomain.InitAppDomain("de", "Product", "Sub", "help");

        string folder = Path.Combine(this.Roaming, "Product", "Sub");
        Assert.Equal(folder, ApplicationData.GetApplicationDataAndToolFolder());
        Assert.StartsWith(folder, ApplicationData.GetFileName("c.xml", false));
        Assert.Equal("help", ConfigAppDomain.GetHelpUrl());

        // Setting the hack key after InitAppDomain still replaces the sub-product segment, "Sub"
        // becoming "Hack" in both the folder and the file paths.
        ConfigAppDomain.SetValue("ApplicationData_SubProductH50_HACK", "Hack");

        Assert.Equal(Path.Combine(this.Roaming, "Product", "Hack"), ApplicationData.GetApplicationDataAndToolFolder());
        Assert.StartsWith(Path.Combine(this.Roaming, "Product", "Hack"), ApplicationData.GetFileName("c.xml", false));
    }

    /// <summary>
    /// CLT and OAK count as wood-framing CLT. DOCUMENTATION counts as smart documentation, even
    /// under the key ending in CLT. WALLS counts as neither.
    /// </summary>
    [Theory]
    [InlineData("ApplicationData_SubProductH50", "CLT", true, false)]
    [InlineData("ApplicationData_SubProductH50", "OAK", true, false)]
    [InlineData("ApplicationData_SubProductH50", "DOCUMENTATION", false, true)]
    [InlineData("ApplicationData_SubProductH50CLT", "DOCUMENTATION", false, true)]
    [InlineData("ApplicationData_SubProductH50", "WALLS", false, false)]
    public void ProductVariantsReadTheirFilesFromTheStaticFolder(string key, string value, bool woodFramingClt, bool smartDocumentation)
    {
        ConfigAppDomain.SetValue("ApplicationData_ProductH50", "Product");
        ConfigAppDomain.SetValue(key, value);
        ConfigAppDomain.SetValue("ApplicationData_SubProductH50StaticFolder", "Static");

        Assert.Equal(woodFramingClt, ConfigAppDomain.IsWoodFramingClt());
        Assert.Equal(smartDocumentation, ConfigAppDomain.IsSmartDocumentation());
        // Only the two special variants resolve files into the StaticFolder value, here
        // Product/Static.
        bool inStaticFolder = ApplicationData.GetFileName("d.xml", false).StartsWith(Path.Combine(this.Roaming, "Product", "Static"));
        Assert.Equal(woodFramingClt || smartDocumentation, inStaticFolder);
    }

    [Fact]
    public void BlankDesiredLanguageIsStoredAsEnglish()
    {
        ConfigAppDomain.SetDesiredLanguage("de");
        ConfigAppDomain.SetDesiredLanguage(" ");

        // A whitespace-only language overwrites the earlier "de" and reads back as "en", not as
        // the "xx" fallback.
        Assert.Equal("en", ConfigAppDomain.GetDesiredLanguage("xx"));
    }

    [Fact]
    public void GetHelpAdressFindsTheAddressStoredUnderTheAppGuid()
    {
        // A fresh Guid keeps this key from meeting values stored by other tests.
        string appGuid = Guid.NewGuid().ToString();
        ConfigAppDomain.SetValue(appGuid + "HelpUrl", "https://help.example/walls");
        var component = new Component
        {
            Parameters = new List<ComponentParameter> { new ComponentParameter { Key = "AppGuid", Value = appGuid } },
        };

        // The lookup takes the component's "AppGuid" parameter and reads the value stored under
        // that Guid followed by "HelpUrl".
        Assert.Equal("https://help.example/walls", ConfigAppDomain.GetHelpAdress(component));
        // A component without parameters gives an empty string rather than null.
        Assert.Equal(string.Empty, ConfigAppDomain.GetHelpAdress(new Component()));
    }
}
