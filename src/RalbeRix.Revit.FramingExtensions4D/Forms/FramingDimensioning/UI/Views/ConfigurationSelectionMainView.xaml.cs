/*
 * A dialog window bound to a details view model that closes itself when the view model raises
 * Close. That handler detaches from the event, copies the bool into DialogResult and closes. The
 * handlers cast the DataContext to ConfigurationSelectionMainViewModel, so the passed view model
 * must be that type.
 */
using System.ComponentModel;
using System.Windows;
using RalbeRix.Common.UI.ViewInitialization;
using RalbeRix.Common.UI.ViewInitialization.ViewInitiliazers;
using RalbeRix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using RalbeRix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using RalbeRix.Wpf.Preload;

namespace RalbeRix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
  public partial class ConfigurationSelectionMainView
  {
    public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel)
      : this(viewModel, new EmptyViewInitializer())
    {
    }

    public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel, IViewInitializer viewInitializer)
    {
      Preloader.Load();

      this.InitializeComponent();
      viewInitializer.InitializeView(this);
      this.DataContext = viewModel;
      viewModel.Close += CloseView;
      this.Closing += ViewClosing;

    }

    private void ViewClosing(object? sender, CancelEventArgs e)
    {
      ((ConfigurationSelectionMainViewModel)this.DataContext).Close -= this.CloseView;
    }

    private void CloseView(bool result)
    {
      ((ConfigurationSelectionMainViewModel)this.DataContext).Close -= this.CloseView;
      // WPF accepts DialogResult only on a window opened with ShowDialog.
      this.DialogResult = result;
      this.Close();
    }
  }
}
