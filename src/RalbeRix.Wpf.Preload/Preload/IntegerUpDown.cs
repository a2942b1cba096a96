namespace Ac.WpfControls;

/// <summary>
/// An up-down box for whole numbers.
/// </summary>
public class IntegerUpDown
{
}
