/*
 * Configures the V-connection tab for the outer corner with inner sheathing. It uses the shared
 * connection TAG and the LConnectionTree_Tab1 base name from the V Outer-Corner-Inner-Sheating
 * folder, expanded by SetDefaultImages. IsModification is a plain stored flag whose setter raises
 * no notification.
 */
namespace RalbeRix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VOuterCornerInnerTab : MouseMoveChangeImageTabBase
    {
        private bool isModification;

        public VOuterCornerInnerTab()
            : base()
        {
            this.TAG = "PartConnectionSettingsWithSecondaryTab";
            this.DisplayName = Ac.Mui.Localization.GetString("globalCaptionOuterInnerSheating");
            BaseImagePath = "pack://application:,,,/RalbeRix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Outer-Corner-Inner-Sheating\\";
            BaseImageName = "LConnectionTree_Tab1";

            SetDefaultImages();
        }

        public bool IsModification
        {
            get
            {
                return this.isModification;
            }

            set
            {
                this.isModification = value;
            }
        }
    }
}
