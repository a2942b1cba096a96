/*
 * Constructs and discards one object from each of several WPF and analytics libraries, which loads
 * their assemblies and runs any static constructors when Load is called.
 */
using Ac.WpfControls;
using RalbeRix.DataAnalytics;
using RalbeRix.HelpWindow.ToolTipModlessWindow;
using RalbeRix.TreeListViewControl.TreeListViewCustom;
using RalbeRix.Wpf.Common;
using RalbeRix.Wpf.Controls;
using RalbeRix.Wpf.Extensions;
using RalbeRix.Wpf.Styles;
using RalbeRix.Microsoft.Xaml.Behaviors.Media;
namespace RalbeRix.Wpf.Preload;

public static class Preloader
{
  public static void Load()
  {
    new RalbeRix.Wpf.Extensions.WpfStylesPreload();
    new RalbeRix.Wpf.Styles.WpfStylesPreload();
    new RalbeRix.Wpf.Controls.Preload();
    new RalbeRix.Wpf.Common.Preload();
    new IntegerUpDown();
    new TextChangedBehavior();
    new HelpItem();
    new PlaySoundAction();
    // Its returned value is discarded, like the objects above.
    TelemetryEvent.Create("dummy", "dummy", 1);
  }
}
