/*
 * Sets up the free-end end connection tab for sheathing with the shared TAG
 * PartEndConnectionSettingsTab, a localized caption and the Free-End-Outer image folder.
 * SetDefaultImages expands the base name EndConnectionTree_Tab4 into the 2D and 3D paths.
 */
namespace RalbeRix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeEndEndTabProvider : MouseMoveChangeImageTabBase
    {
        public FreeEndEndTabProvider()
               : base()
        {
            this.TAG = "PartEndConnectionSettingsTab";
            this.DisplayName = Ac.Mui.Localization.GetString("globalCaptionFreeEndEndConnectionSheathing");

            BaseImagePath = "pack://application:,,,/RalbeRix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Free-End-Outer\\";

            BaseImageName = "EndConnectionTree_Tab4";

            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
