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
  /// <summary>
  /// Each instance is discarded.
  /// </summary>
  public static void Load()
  {
    // Fully qualified names keep the two WpfStylesPreload and two Preload types apart, since
    // several imported namespaces declare the same names.
    RalbeRix.Wpf.Extensions.WpfStylesPreload wpfStylesPreload = new RalbeRix.Wpf.Extensions.WpfStylesPreload();
    RalbeRix.Wpf.Styles.WpfStylesPreload wpfStylesPreload1 = new RalbeRix.Wpf.Styles.WpfStylesPreload();
    RalbeRix.Wpf.Controls.Preload preload = new RalbeRix.Wpf.Controls.Preload();
    RalbeRix.Wpf.Common.Preload preload1 = new RalbeRix.Wpf.Common.Preload();
    IntegerUpDown integerUpDown = new IntegerUpDown();
    TextChangedBehavior textChangedBehavior = new TextChangedBehavior();
    HelpItem helpItem = new HelpItem();
    PlaySoundAction playSoundAction = new PlaySoundAction();
    // TelemetryEvent goes through its Create factory rather than a constructor; the arguments are
    // throwaway placeholders, and only touching the type matters.
    TelemetryEvent telemetryEvent = TelemetryEvent.Create("dummy", "dummy", 1);
  }
}
