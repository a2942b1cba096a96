/*
 * Sets up the CNC nailing tab with a fixed TAG and one localized caption for both the tab and its
 * group box. It also sets the image folder and base name from which SetDefaultImages builds the
 * starting 2D and 3D pictures.
 */
namespace RalbeRix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    using RalbeRix.Revit.FramingExtensions4D.Classes.Utils;

    public class CncNailingTab : MouseMoveChangeImageTabBase
    {
        public CncNailingTab() : base()
        {
            this.TAG = "CncNailingTab";
            this.DisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
            this.GroupBoxDisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
            BaseImagePath = "pack://application:,,,/RalbeRix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";

            SetDefaultImages();
        }
    }
}
