/*
 * Sets up the start/end connection tab for outer sheathing with TAG PartEndConnectionSettingsTab
 * and a localized caption. Its defaults are EndConnectionTree_Tab2_2D.png and
 * EndConnectionTree_Tab2_3D.png from the Start-End-Connection-Outer folder, which GetBaseImagePath
 * reroutes for non-flat hosts or steel tools.
 */
namespace RalbeRix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeStartEndOuter : MouseMoveChangeImageTabBase
    {
        public FreeStartEndOuter()
               : base()
        {
            this.TAG = "PartEndConnectionSettingsTab";
            this.DisplayName = Ac.Mui.Localization.GetString("globalCaptionStartEndConnectionOuterSheathing");

            BaseImagePath = "pack://application:,,,/RalbeRix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Start-End-Connection-Outer\\";

            BaseImageName = "EndConnectionTree_Tab2";

            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
