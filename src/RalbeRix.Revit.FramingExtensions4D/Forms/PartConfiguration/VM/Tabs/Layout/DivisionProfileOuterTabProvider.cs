/*
 * Sets up the outer sheathing tab for division profiles. It shares TAG DivisionProfileTab with the
 * inner variant but uses the outer sheathing caption and the Sheathing_LayoutTree_Tab2 image base
 * name in the SheathingLayout folder.
 */
namespace RalbeRix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    using RalbeRix.Revit.FramingExtensions4D.Classes.Utils;

    public class DivisionProfileOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public DivisionProfileOuterTabProvider()
            : base()
        {
            this.TAG = "DivisionProfileTab";
            this.DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating", "");
            BaseImagePath = "pack://application:,,,/RalbeRix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab2";

            this.SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
