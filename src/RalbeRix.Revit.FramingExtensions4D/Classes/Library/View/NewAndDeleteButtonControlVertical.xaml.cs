/*
 * Code-behind for a WPF user control, likely a vertical button layout, that only loads its XAML.
 */
using System.Windows.Controls;

#pragma warning disable

namespace RalbeRix.Revit.FramingExtensions4D.Classes.Library.View
{
    public partial class NewAndDeleteButtonControlVertical : UserControl
    {
        public NewAndDeleteButtonControlVertical()
        {
            this.InitializeComponent();
        }
    }
}
