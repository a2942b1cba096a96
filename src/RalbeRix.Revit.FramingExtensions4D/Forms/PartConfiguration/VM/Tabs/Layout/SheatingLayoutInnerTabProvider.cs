/*
 * Sets up the inner sheathing layout tab with TAG SheathingLayoutTab, an inner sheathing caption,
 * and Sheathing_LayoutTree_Tab1 in the SheathingLayout folder, which SetDefaultImages expands into
 * 2D and 3D paths.
 */
namespace RalbeRix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    using RalbeRix.Revit.FramingExtensions4D.Classes.Utils;

    public class SheatingLayoutInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingLayoutInnerTabProvider()
            : base()
        {
            this.TAG = "SheathingLayoutTab";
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
