namespace RalbeRix.Microsoft.Xaml.Behaviors.Media;

/// <summary>
/// A XAML behaviour action that plays a sound.
/// </summary>
public class PlaySoundAction
{
}
