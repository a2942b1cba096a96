/*
 * Lightweight tab that takes its display name and TAG from the caller and does no image handling.
 */
namespace RalbeRix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    using RalbeRix.CommonControls.UI.TreeConfiguration.Classes;

    public class TreeWindowTab : TreeViewTabProviderBase
    {
        public TreeWindowTab(string displayName, string tag)
        {
            this.TAG = tag;
            this.DisplayName = displayName;
        }
    }
}
