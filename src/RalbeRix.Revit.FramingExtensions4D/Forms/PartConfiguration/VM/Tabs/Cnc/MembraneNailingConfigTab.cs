/*
 * Configures the membrane nailing tab with a fixed TAG, a caption looked up under
 * globalCaptionMembraneNailing and the image base name MembraneNailing_Tab. No group box title is
 * set here, so GroupBoxDisplayName keeps whatever value the base classes give it.
 */
namespace RalbeRix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    using RalbeRix.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
    using RalbeRix.Revit.FramingExtensions4D.Classes.Utils;

    public class MembraneNailingConfigTab : MouseMoveChangeImageTabBase
    {
        public MembraneNailingConfigTab() : base()
        {
            this.TAG = "MembraneNailingConfigTab";
            this.DisplayName = FramingLocalizationUtils.GetString("globalCaptionMembraneNailing", "Membrane Nailing");
            BaseImagePath = "pack://application:,,,/RalbeRix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "MembraneNailing_Tab";

            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
