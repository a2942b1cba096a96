/*
 * Code-behind for a WPF user control whose layout and bindings come from its XAML markup.
 */
using System.Windows.Controls;

#pragma warning disable

namespace RalbeRix.Revit.FramingExtensions4D.Classes.Library.View
{
    public partial class MultiSelectItemsWithCombobox : UserControl
    {
        public MultiSelectItemsWithCombobox()
        {
            this.InitializeComponent();
        }
    }
}
