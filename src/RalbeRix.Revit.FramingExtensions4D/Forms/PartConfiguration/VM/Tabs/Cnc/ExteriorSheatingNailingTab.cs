/*
 * Creates the exterior sheathing nailing tab. Its caption and group box title come from
 * localization codes and second arguments supplied by the caller, so one class can carry different
 * labels. TAG and images are fixed: the CNC folder with base name CNC_Nailing_Tab1. On a flat host
 * with no steel tool, this gives CNC_Nailing_Tab1_2D.png and CNC_Nailing_Tab1_3D.png as the
 * defaults.
 */
namespace RalbeRix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    using RalbeRix.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
    using RalbeRix.Revit.FramingExtensions4D.Classes.Utils;

    public class ExteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {
        public ExteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode, string groupBoxNameDefault)
            : base()
        {
            this.TAG = "ExteriorSheatingNailingTab";
            this.DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            this.GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
            BaseImagePath = "pack://application:,,,/RalbeRix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";

            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
