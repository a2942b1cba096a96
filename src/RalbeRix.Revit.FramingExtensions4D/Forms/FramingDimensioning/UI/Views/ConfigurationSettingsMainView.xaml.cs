/*
 * A dialog window whose view model drives closing through its Close event. Closing from the view
 * model removes the Closing handler first, so the chosen result survives. Any other close runs
 * ViewClosing instead, which tells the view model to close with false, forces DialogResult false
 * and clears the DataContext.
 */
using System.ComponentModel;
using System.Windows;
using RalbeRix.Common.UI.ViewInitialization;
using RalbeRix.Common.UI.ViewInitialization.ViewInitiliazers;
using RalbeRix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

namespace RalbeRix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
  public partial class ConfigurationSettingsMainView
  {
    public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel)
      : this(viewModel, new EmptyViewInitializer())
    {
    }

    public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel, IViewInitializer viewInitializer)
    {
      this.InitializeComponent();
      viewInitializer.InitializeView(this);
      this.DataContext = viewModel;
      viewModel.Close += CloseView;
      this.Closing += ViewClosing;
    }

    private void ViewClosing(object? sender, CancelEventArgs e)
    {
      this.Closing -= this.ViewClosing;
      ((ConfigurationSettingsMainViewModel)this.DataContext).Close -= this.CloseView;
      ((ConfigurationSettingsMainViewModel)this.DataContext).CloseView(false);
      this.DialogResult = false;
      this.DataContext = null;
    }

    private void CloseView(bool result)
    {
      // Removed first so the Close call below does not run the cancel path and overwrite the
      // result.
      this.Closing -= this.ViewClosing;
      ((ConfigurationSettingsMainViewModel)this.DataContext).Close -= this.CloseView;
      this.DialogResult = result;
      this.Close();
    }
  }
}
