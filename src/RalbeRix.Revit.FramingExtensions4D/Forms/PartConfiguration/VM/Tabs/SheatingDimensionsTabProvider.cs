/*
 * Configures the sheathing dimensions tab, using SheathingDimensionsTree_Tab1 both as its TAG and
 * as the image base name in the SheatingDimensions folder. SetDefaultImages builds the default 2D
 * and 3D paths from that base name.
 */
namespace RalbeRix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class SheatingDimensionsTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingDimensionsTabProvider()
            : base()
        {
            this.TAG = "SheathingDimensionsTree_Tab1";
            this.DisplayName = Ac.Mui.Localization.GetString("globalCaptionSheatingDimensions");

            BaseImagePath = "pack://application:,,,/RalbeRix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheatingDimensions\\";
            BaseImageName = "SheathingDimensionsTree_Tab1";

            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
