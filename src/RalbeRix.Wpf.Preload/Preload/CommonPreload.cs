namespace RalbeRix.Wpf.Common;

/// <summary>
/// Created by Preloader.Load before a window is built, so that XAML can resolve these types.
/// </summary>
public class Preload
{
}
