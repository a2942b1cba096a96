/*
 * Sets up the inner sheathing mark tab with TAG SheatingMarkTab, an inner sheathing caption, and
 * the same SheathingLayout folder and Sheathing_LayoutTree_Tab1 base name as the inner layout tab.
 */
namespace RalbeRix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    using RalbeRix.Revit.FramingExtensions4D.Classes.Utils;

    public class SheatingMarkInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingMarkInnerTabProvider()
            : base()
        {
            this.TAG = "SheatingMarkTab";
            this.DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating", "");
            BaseImagePath = "pack://application:,,,/RalbeRix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab1";

            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
