/*
 * Collects tab settings through chained setter calls and turns them into a
 * TreeViewTabProviderWithAddRemove in Build. Each setter stores its argument in a field and
 * returns the same builder, so calls can start from InitNew and follow in any order. Build reads
 * the fields at that moment and creates a new provider each time, so one builder can produce
 * several tabs, and values set for one tab carry over to the next.
 */
namespace RalbeRix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    using RalbeRix.CommonControls.UI.TreeConfiguration.Classes;
    using RalbeRix.Wpf.Extensions.EventsHandlers.WeakAction;

    public class AddRemoveConfigurationTabBuilder
    {
        /// <summary>
        /// Default inner image, used when SetTabInnerImage is never called; any later call replaces
        /// it, including a call that passes null.
        /// </summary>
        private string _tabInnerImage = "pack://application:,,,/RalbeRix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\SidingNailing_Tab_2D.png";
        private string _tagName;
        private string _displayName;
        private bool _tabOutterImageVisible;
        private string _groupBoxDisplayName;
        private WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;
        private WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;
        private object _dataContext;

        public static AddRemoveConfigurationTabBuilder InitNew()
        {
            return new AddRemoveConfigurationTabBuilder();
        }

        public AddRemoveConfigurationTabBuilder SetTagName(string tagName)
        {
            _tagName = tagName;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetDisplayName(string displayName)
        {
            _displayName = displayName;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetTabInnerImage(string tabInnerImage)
        {
            _tabInnerImage = tabInnerImage;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetAddTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            _addTabAction = action;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetRemoveTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            _removeTabAction = action;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetDataContext(object dataContext)
        {
            _dataContext = dataContext;
            return this;
        }

        public TreeViewTabProviderWithAddRemove Build()
        {
            // The add and remove actions go to the constructor. The object initializer runs after
            // the constructor, so the values assigned here replace whatever the constructor set
            // for these properties. The result is a plain provider, without the hover image
            // switching of MouseMoveChangeImageTabBase.
            return new TreeViewTabProviderWithAddRemove(_addTabAction, _removeTabAction)
            {
                TAG = _tagName,
                DisplayName = _displayName,
                TabInnerImage = _tabInnerImage,
                TabOutterImageVisible = _tabOutterImageVisible,
                GroupBoxDisplayName = _groupBoxDisplayName,
                Data = _dataContext
            };
        }
    }
}
