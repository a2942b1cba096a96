/*
 * Configures a T-connection tab for inner sheathing with a TAG, a localized caption, and the T
 * image folder with base name TConnectionTree_Tab1, from which SetDefaultImages builds the default
 * pictures. It also carries an IsModification flag.
 */
namespace RalbeRix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class ConnectionTabProvider : MouseMoveChangeImageTabBase
    {
        private bool isModification;

        public ConnectionTabProvider()
            : base()
        {
            this.TAG = "PartConnectionSettingsWithSecondaryTab";
            this.DisplayName = Ac.Mui.Localization.GetString("globalCaptionTConnectionInnerSheating");

            BaseImagePath = "pack://application:,,,/RalbeRix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\T\\";
            BaseImageName = "TConnectionTree_Tab1";

            SetDefaultImages();
        }

        /// <summary>
        /// Stored in a plain field; the setter raises no change notification of its own.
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
