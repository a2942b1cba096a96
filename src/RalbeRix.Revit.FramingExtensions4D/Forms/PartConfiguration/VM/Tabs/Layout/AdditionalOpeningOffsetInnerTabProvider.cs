/*
 * Sets up the inner sheathing tab for additional opening offsets with TAG
 * AdditionalOpeningOffsetTab and a caption looked up under globalCaptionInnerSheating. Its image
 * base name for SetDefaultImages is Sheathing_LayoutTree_Tab1 in the SheathingLayout folder.
 */
namespace RalbeRix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    using RalbeRix.Revit.FramingExtensions4D.Classes.Utils;

    public class AdditionalOpeningOffsetInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public AdditionalOpeningOffsetInnerTabProvider()
            : base()
        {
            this.TAG = "AdditionalOpeningOffsetTab";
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
