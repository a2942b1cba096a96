/*
 * Configures the V-connection tab for the outer corner with outer sheathing. It uses the shared
 * connection TAG, a localized caption, and LConnectionTree_Tab3 under the V
 * Outer-Corner-Outer-Sheating folder. IsModification is a plain stored flag whose setter raises no
 * notification.
 */
namespace RalbeRix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VOuterCornerOuterTab : MouseMoveChangeImageTabBase
    {
        private bool isModification;

        public VOuterCornerOuterTab()
            : base()
        {
            this.TAG = "PartConnectionSettingsWithSecondaryTab";
            this.DisplayName = Ac.Mui.Localization.GetString("globalCaptionOuterOutterSheating");
            BaseImagePath = "pack://application:,,,/RalbeRix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Outer-Corner-Outer-Sheating\\";
            BaseImageName = "LConnectionTree_Tab3";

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
