/*
 * Configures the L-connection tab for the inner corner with outer sheathing. It uses the TAG
 * shared by the connection tabs, a localized caption, and LConnectionTree_Tab4 in the
 * Inner-Corner-Outer-Sheating folder as the image base from which SetDefaultImages derives the
 * defaults.
 */
namespace RalbeRix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LInnerCornerOuterTabProvider : MouseMoveChangeImageTabBase
    {
        private bool isModification;

        public LInnerCornerOuterTabProvider()
            : base()
        {
            this.TAG = "PartConnectionSettingsWithSecondaryTab";
            this.DisplayName = Ac.Mui.Localization.GetString("globalCaptionInnerOuterSheating");
            BaseImagePath = "pack://application:,,,/RalbeRix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Inner-Corner-Outer-Sheating\\";
            BaseImageName = "LConnectionTree_Tab4";

            SetDefaultImages();
        }

        /// <summary>
        /// Plain stored flag; this setter raises no change notification.
        /// </summary>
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

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
