/*
 * Configures the L-connection tab for the outer corner with inner sheathing. It uses the shared
 * connection TAG, a localized caption, and LConnectionTree_Tab1 under the
 * Outer-Corner-Inner-Sheating folder, so on a flat host with no steel tool the default inner image
 * is LConnectionTree_Tab1_2D.png there.
 */
namespace RalbeRix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LOutterCornerInnerTabProvider : MouseMoveChangeImageTabBase
    {
        private bool isModification;

        public LOutterCornerInnerTabProvider()
            : base()
        {
            this.TAG = "PartConnectionSettingsWithSecondaryTab";
            this.DisplayName = Ac.Mui.Localization.GetString("globalCaptionOuterInnerSheating");
            BaseImagePath = "pack://application:,,,/RalbeRix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Outer-Corner-Inner-Sheating\\";
            BaseImageName = "LConnectionTree_Tab1";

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
