/*
 * Configures the L-connection tab for the inner corner with inner sheathing, using the shared TAG
 * PartConnectionSettingsWithSecondaryTab and a localized caption. Its image base name is
 * LConnectionTree_Tab2 under the L Inner-Corner-Inner-Sheating folder, and SetDefaultImages
 * expands it into 2D and 3D paths.
 */
namespace RalbeRix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LInnerCornerInnerTabProvider : MouseMoveChangeImageTabBase
    {
        private bool isModification;

        public LInnerCornerInnerTabProvider()
            : base()
        {
            this.TAG = "PartConnectionSettingsWithSecondaryTab";
            this.DisplayName = Ac.Mui.Localization.GetString("globalCaptionInnerInnerSheating");
            BaseImagePath = "pack://application:,,,/RalbeRix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Inner-Corner-Inner-Sheating\\";
            BaseImageName = "LConnectionTree_Tab2";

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
