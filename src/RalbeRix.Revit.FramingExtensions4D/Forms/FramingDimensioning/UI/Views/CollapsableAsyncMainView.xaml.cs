/*
 * A WPF window that can shrink to a 59-wide strip and expand back, with its corners kept square
 * through the Windows DWM API. The constructor stores the title, binds the view model and hooks
 * the size-change and source-initialization events. The first size change with a nonzero previous
 * width records the expanded width, switches to height-only auto-sizing and applies any pending
 * collapse request. After that, the template's btnCollapse button toggles between the two widths,
 * swapping its arrow icon and clearing or restoring the title.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using RalbeRix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using RalbeRix.Wpf.Preload;
using RalbeRix.Wpf.Styles.Controls;

namespace RalbeRix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
  public partial class CollapsableAsyncMainView
  {
    /// <summary>
    /// The corner preference is passed by reference and sized as one int, matching the enum's int
    /// backing type.
    /// </summary>
    [DllImport("dwmapi.dll")]
    private static extern int DwmSetWindowAttribute(IntPtr hwnd, int attr, ref DwmWindowCornerPreference data, int dataSize);

    private enum DwmWindowCornerPreference : int
    {
      DWMWCP_DEFAULT = 0,
      DWMWCP_DONOTROUND = 1,
      DWMWCP_ROUND = 2,
      DWMWCP_ROUNDSMALL = 3
    }

    /// <summary>
    /// Width of the collapsed strip; IsCollapsed accepts widths within 1 of it, so 59.5 still
    /// counts as collapsed.
    /// </summary>
    private double _widthCollapsed = 59;

    /// <summary>
    /// Stays 0 until the first qualifying size change, which is what makes that block run only
    /// once.
    /// </summary>
    private double _widthOnStart;

    /// <summary>
    /// Set by SetStartAsCollapsed so the collapse is applied again once the expanded width is
    /// known, then cleared.
    /// </summary>
    private bool _startCollapsed;

    private string _title = string.Empty;

    public CollapsableAsyncMainView(AsyncMainViewModel viewModel, string title = null)
    {
      _title = title;

      Preloader.Load();

      InitializeComponent();
      this.DataContext = viewModel;
      this.SizeChanged += OnWindowSizeChanged;
      this.SourceInitialized += OnSourceInitialized;
    }

    private void OnSourceInitialized(object? sender, EventArgs e)
    {
      nint hwnd = new WindowInteropHelper(this).Handle;
      SetWindowSharpCorners(hwnd);
    }

    private void SetWindowSharpCorners(IntPtr hwnd)
    {
      DwmWindowCornerPreference preference = DwmWindowCornerPreference.DWMWCP_DONOTROUND;
      DwmSetWindowAttribute(hwnd, 33, ref preference, sizeof(int));
    }

    private void OnCloseClick(object sender, RoutedEventArgs e)
    {
      var parentWindow = (Window)((FrameworkElement)sender).TemplatedParent;
      parentWindow.Close();
    }

    protected void OnWindowSizeChanged(object? sender, SizeChangedEventArgs e)
    {
      double newWidth = e.NewSize.Width;
      double oldWidth = e.PreviousSize.Width;

      // A previous width of 0 marks the initial layout pass; the next change carries the
      // content-measured width, e.g. 420, which is kept as the expanded width.
      if (_widthOnStart == 0 && oldWidth != 0)
      {
        this._widthOnStart = newWidth;
        // Only the height keeps following the content, so the fixed widths set here and by the
        // toggle hold.
        this.SizeToContent = SizeToContent.Height;
        this.Width = newWidth;

        if (this._startCollapsed)
        {
          this.SetStartAsCollapsed();
          this._startCollapsed = false;
        }
      }
    }

    public override void OnApplyTemplate()
    {
      DependencyObject? btnCollapse = GetTemplateChild("btnCollapse");
      if (btnCollapse != null)
      {
        ((Button)btnCollapse).Click += btnCollapseClick;
      }

      base.OnApplyTemplate();
    }

    public void SetStartAsCollapsed()
    {
      this._startCollapsed = true;
      DependencyObject? btnCollapse = GetTemplateChild("btnCollapse");

      this.Width = _widthCollapsed;

      if (btnCollapse != null)
      {
        (((Button)btnCollapse).Content as XamlImage).SetResourceReference(TemplateProperty, "Icon_ArrowsRight");
      }
    }

    public bool IsCollapsed()
    {
      return Math.Abs(this.Width - _widthCollapsed) < 1;
    }

    private void btnCollapseClick(object sender, RoutedEventArgs e)
    {
      // Exact match with 59 expands; any other width, including the recorded one, collapses.
      if (this.Width == this._widthCollapsed)
      {
        this.Width = this._widthOnStart;
        (((Button)sender).Content as XamlImage).SetResourceReference(TemplateProperty, "Icon_ArrowsLeft");
        this.Title = _title;
      }
      else
      {
        this.Width = this._widthCollapsed;
        (((Button)sender).Content as XamlImage).SetResourceReference(TemplateProperty, "Icon_ArrowsRight");
        this.Title = "";
      }
    }

    protected override void OnSourceInitialized(EventArgs e)
    {
      base.OnSourceInitialized(e);
      this.HideMinimizeAndMaximizeButtons();
    }
  }
}
