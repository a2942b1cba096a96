namespace RalbeRix.TreeListViewControl.TreeListViewCustom;

/// <summary>
/// A behaviour that reacts to text changes in the tree list view.
/// </summary>
public class TextChangedBehavior
{
}
