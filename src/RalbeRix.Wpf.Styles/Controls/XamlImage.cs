using System.Windows.Controls;

namespace RalbeRix.Wpf.Styles.Controls;

/// <summary>
/// An image drawn entirely by its Template, for example one of the Icon_ templates in
/// Icons/XamlIcons.xaml.
/// </summary>
public class XamlImage : Control
{
}
