/*
 * A dialog window for dimension configuration that closes on the view model's Close event and
 * calls the view model's Load once it is first loaded. When the view model asks to close, the
 * Closing handler is detached before closing, so the bool result is kept. Any other close notifies
 * the view model with false, sets DialogResult false and clears the DataContext.
 */
using System;
using System.ComponentModel;
using System.Windows;
using RalbeRix.Common.UI.ViewInitialization;
using RalbeRix.Common.UI.ViewInitialization.ViewInitiliazers;
using RalbeRix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using RalbeRix.Wpf.Preload;

namespace RalbeRix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
  public partial class DimensionConfigurationMainView
  {
    public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel)
      : this(viewModel, new EmptyViewInitializer())
    {
    }

    public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel, IViewInitializer viewInitializer)
    {
      Preloader.Load();

      this.InitializeComponent();
      viewInitializer.InitializeView(this);
      this.DataContext = viewModel;
      this.Loaded += Load;
      viewModel.Close += CloseView;
      this.Closing += ViewClosing;
    }

    private void ViewClosing(object? sender, CancelEventArgs e)
    {
      // Detached first so this handler runs at most once per window.
      this.Closing -= this.ViewClosing;
      ((DimensionConfigurationMainViewModel)this.DataContext).Close -= this.CloseView;
      ((DimensionConfigurationMainViewModel)this.DataContext).CloseView(false);
      this.DialogResult = false;
      this.DataContext = null;
    }

    private void CloseView(bool result)
    {
      // Removing ViewClosing before Close keeps it from forcing DialogResult back to false.
      this.Closing -= this.ViewClosing;
      ((DimensionConfigurationMainViewModel)this.DataContext).Close -= this.CloseView;
      this.DialogResult = result;
      this.Close();
    }

    private void Load(object sender, EventArgs args)
    {
      // Unsubscribing makes the view model's Load run only on the first Loaded event.
      this.Loaded -= Load;
      ((DimensionConfigurationMainViewModel)this.DataContext).Load();
    }
  }
}
