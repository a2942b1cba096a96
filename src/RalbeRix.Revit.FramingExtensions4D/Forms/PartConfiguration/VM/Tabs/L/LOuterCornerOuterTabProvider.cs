/*
 * Configures the L-connection tab for the outer corner with outer sheathing: shared TAG
 * PartConnectionSettingsWithSecondaryTab, a localized caption, and base name LConnectionTree_Tab3
 * in the Outer-Corner-Outer-Sheating folder. SetDefaultImages must follow these assignments
 * because it reads them.
 */
namespace RalbeRix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LOuterCornerOuterTabProvider : MouseMoveChangeImageTabBase
    {
        private bool isModification;

        public LOuterCornerOuterTabProvider()
            : base()
        {
            this.TAG = "PartConnectionSettingsWithSecondaryTab";
            this.DisplayName = Ac.Mui.Localization.GetString("globalCaptionOuterOutterSheating");
            BaseImagePath = "pack://application:,,,/RalbeRix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Outer-Corner-Outer-Sheating\\";
            BaseImageName = "LConnectionTree_Tab3";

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
