/*
 * Code-behind that only loads this user control's XAML-defined content.
 */
using System.Windows.Controls;

namespace RalbeRix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
  public partial class MeasurementNearDetailsView : UserControl
  {
    public MeasurementNearDetailsView()
    {
      this.InitializeComponent();
    }
  }
}
