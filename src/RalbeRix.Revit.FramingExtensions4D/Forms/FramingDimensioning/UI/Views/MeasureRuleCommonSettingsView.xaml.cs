/*
 * Loads the XAML and lets OrderedMeasureDetails act as both drag source and drop target.
 */
using System.Windows.Controls;
using GongSolutions.Wpf.DragDrop;

namespace RalbeRix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
  public partial class MeasureRuleCommonSettingsView : UserControl
  {
    public MeasureRuleCommonSettingsView()
    {
      this.InitializeComponent();

      // This must follow InitializeComponent, which creates the named element.
      DragDrop.SetIsDragSource(this.OrderedMeasureDetails, true);
      DragDrop.SetIsDropTarget(this.OrderedMeasureDetails, true);
    }
  }
}
