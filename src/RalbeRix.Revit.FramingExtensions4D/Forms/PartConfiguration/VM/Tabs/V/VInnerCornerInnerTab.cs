/*
 * Configures the V-connection tab for the inner corner with inner sheathing. It uses the
 * L-connection TAG and the LConnectionTree_Tab2 base name, but takes its images from the V
 * Inner-Corner-Inner-Sheating folder. IsModification is a plain stored flag whose setter raises no
 * notification.
 */
namespace RalbeRix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VInnerCornerInnerTab : MouseMoveChangeImageTabBase
    {
        private bool isModification;

        public VInnerCornerInnerTab()
            : base()
        {
            this.TAG = "PartConnectionSettingsWithSecondaryTab";
            this.DisplayName = Ac.Mui.Localization.GetString("globalCaptionInnerInnerSheating");
            BaseImagePath = "pack://application:,,,/RalbeRix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Inner-Corner-Inner-Sheating\\";
            BaseImageName = "LConnectionTree_Tab2";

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
