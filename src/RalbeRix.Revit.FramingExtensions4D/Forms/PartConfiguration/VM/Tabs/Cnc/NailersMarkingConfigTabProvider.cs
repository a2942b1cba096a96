/*
 * Sets up the position marking tab from the CNC image folder and the base name NailersMarking_Tab.
 * If MouseEnterCommand runs with a UiGroupCaption whose DisplayImage is X, the inner image becomes
 * NailersMarking_Tab_2D_X.png. MouseLeaveCommand restores NailersMarking_Tab_2D.png.
 */
namespace RalbeRix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    using RalbeRix.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
    using RalbeRix.Revit.FramingExtensions4D.Classes.Utils;

    public class NailersMarkingConfigTabProvider : MouseMoveChangeImageTabBase
    {
        public NailersMarkingConfigTabProvider() : base()
        {
            this.TAG = "NailersMarkingConfigTab";
            this.DisplayName = FramingLocalizationUtils.GetString("globalCaptionNailersMarking", "Position Marking");
            BaseImagePath = "pack://application:,,,/RalbeRix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "NailersMarking_Tab";

            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
