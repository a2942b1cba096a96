/*
 * Sets up the outer sheathing tab for additional opening offsets. It has the same TAG as the inner
 * variant, a caption from globalCaptionOuterSheating, and Sheathing_LayoutTree_Tab2 in the
 * SheathingLayout folder as its image base name.
 */
namespace RalbeRix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    using RalbeRix.Revit.FramingExtensions4D.Classes.Utils;

    public class AdditionalOpeningOffsetOutterTabProvider : MouseMoveChangeImageTabBase
    {
        public AdditionalOpeningOffsetOutterTabProvider()
            : base()
        {
            this.TAG = "AdditionalOpeningOffsetTab";
            this.DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating", "");
            BaseImagePath = "pack://application:,,,/RalbeRix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab2";

            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
