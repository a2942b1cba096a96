/*
 * Code-behind for a WPF dialog window whose OK handler reports acceptance to the caller.
 */
using System.Windows;

#pragma warning disable

namespace RalbeRix.Revit.FramingExtensions4D.Classes.Library.View
{
    public partial class MultiSelectOkCancelWindow : Window
    {
        public MultiSelectOkCancelWindow()
        {
            this.InitializeComponent();
        }

        private void OnOkClick(object sender, RoutedEventArgs e)
        {
            // For a window opened with ShowDialog, this closes it and makes ShowDialog return
            // true.
            this.DialogResult = true;
        }
    }
}
