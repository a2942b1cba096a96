/*
 * Sets the same TAG, localized caption, image folder and base name as ElementIdNameConfigTab, then
 * calls SetDefaultImages. That call must come last, because it reads BaseImagePath and
 * BaseImageName to compose the inner and outer image paths.
 */
namespace RalbeRix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    using RalbeRix.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
    using RalbeRix.Revit.FramingExtensions4D.Classes.Utils;

    public class ElementNamingConfigTab : MouseMoveChangeImageTabBase
    {
        public ElementNamingConfigTab() : base()
        {
            this.TAG = "ElementIdNameConfigTab";
            this.DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");
            BaseImagePath = "pack://application:,,,/RalbeRix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Mark_Tab";

            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
