namespace RalbeRix.Wpf.Styles;

/// <summary>
/// Creating an instance loads this assembly, so that XAML can resolve its styles.
/// </summary>
public class WpfStylesPreload
{
}
