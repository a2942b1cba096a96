/*
 * Code-behind for a WPF user control whose constructor only loads the layout defined in XAML.
 */
using System.Windows.Controls;

#pragma warning disable

namespace RalbeRix.Revit.FramingExtensions4D.Classes.Library.View
{
    public partial class NewAndDeleteButtonControl : UserControl
    {
        public NewAndDeleteButtonControl()
        {
            this.InitializeComponent();
        }
    }
}
