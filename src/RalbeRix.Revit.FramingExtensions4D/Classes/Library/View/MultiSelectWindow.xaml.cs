/*
 * Code-behind for a WPF window whose constructor calls Preloader.Load before InitializeComponent
 * builds its XAML content.
 */
using System.Windows;
using System.Windows.Controls;
using RalbeRix.Wpf.Preload;

#pragma warning disable

namespace RalbeRix.Revit.FramingExtensions4D.Classes.Library.View
{
    // ReSharper disable once RedundantExtendsListEntry
    public partial class MultiSelectWindow : Window
    {
        public MultiSelectWindow()
		{
			Preloader.Load();
			this.InitializeComponent();
        }
    }
}
