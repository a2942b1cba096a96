/*
 * Checks the framing-dimensioning view models: how they raise Close, and how
 * DimensionConfigurationMainViewModel saves its configuration names when OK is pressed and reads
 * them back in a later Load.
 */
using System.Collections.Generic;
using RalbeRix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using Xunit;

namespace RalbeRix.Tests;

public class FramingDimensioningViewModelTests : AppDataFolders
{
    [Fact]
    public void CloseViewRaisesCloseWithTheResultAndOkClosesWithTrue()
    {
        var viewModel = new ConfigurationSelectionMainViewModel();
        var results = new List<bool>();
        // Each time Close is raised, its bool argument is appended, so the list records both the
        // order and the values.
        viewModel.Close += results.Add;

        viewModel.CloseView(false);
        // OK closes with true, following the explicit false from CloseView.
        viewModel.OkCommand.Execute(null);

        Assert.Equal(new[] { false, true }, results);
    }

    [Fact]
    public void DimensionConfigurationNamesAreSavedOnOkAndLoadedAgain()
    {
        var viewModel = new DimensionConfigurationMainViewModel();
        viewModel.Load();
        // No names have been saved at this point, so Load gives an empty list.
        Assert.Empty(viewModel.ConfigurationNames);

        // Being nullable, this stays null and fails the assertion if Close never fires.
        bool? closedWith = null;
        viewModel.Close += result => closedWith = result;
        viewModel.ConfigurationNames.Add("Walls");
        viewModel.ConfigurationNames.Add("Floors");
        viewModel.OkCommand.Execute(null);

        // A separate instance proves the names were saved on OK and not just kept in memory, and
        // that their order is kept.
        var reopened = new DimensionConfigurationMainViewModel();
        reopened.Load();
        Assert.True(closedWith);
        Assert.Equal(new[] { "Walls", "Floors" }, reopened.ConfigurationNames);
    }
}
