/*
 * Builds the captions, tree icons, preview image keys and visibility flags for the nodes of a
 * framing settings tree, then pushes them onto the real tab objects. The static factories build on
 * one another: GetLogInfo starts from a wall instance, GetSidingInfo edits a log instance, and
 * GetVerticalSidingInfo and GetBattenInfo edit a siding instance, so the last assignment to any
 * property wins. The host constructor copies a floor or roof instance into itself through SetTo.
 * The tab SetTo overload applies a finished instance to the tab collection, SetTabNames renames
 * the groups inside the tabs, and GetPreviewImage maps a tab tag and stud type to a preview key
 * using Ct and Ft.
 */
using System;
using System.Linq;

using Autodesk.Revit.DB.Structure;

using RalbeRix.Revit.FramingExtensions4D.Classes.DataClasses;
using RalbeRix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using RalbeRix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using RalbeRix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using RalbeRix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using RalbeRix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using RalbeRix.Revit.FramingExtensions4D.Classes.Mark;
using RalbeRix.Revit.FramingExtensions4D.Classes.Utils;
using RalbeRix.Revit.FramingExtensions4D.Forms.RP;

using RalbeRix.Wpf.Extensions.ObservableCollections;

namespace RalbeRix.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Holds one node descriptor per tree entry. Ft and Ct record which host and configuration the
    /// descriptors were prepared for, and GetPreviewImage reads both to pick a key prefix.
    /// </summary>
    public class TreeNodesInfoVM
    {
        #region Fields
        /// <summary>
        /// Pack URI prefix of the images embedded in this assembly. Paths use backslashes, and
        /// every ResourceImage built below is this prefix plus a path under Tree\\, the same prefix
        /// the field initializers spell out in full.
        /// </summary>
        private const string IMG_RES = "pack://application:,,,/RalbeRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\";

        /// <summary>
        /// Stays FloorFrame for instances built with the parameterless constructor until a factory
        /// or SetTo assigns another host.
        /// </summary>
        private FrameHostType _ft = FrameHostType.FloorFrame;
        /// <summary>
        /// Stays at the enum default unless a factory or SetTo assigns it; instances made by the
        /// host constructor with WallFrame keep that default.
        /// </summary>
        private ConfigurationType ct;

        /// <summary>
        /// Each instance creates its own nodes from four strings and looks up the localized caption
        /// at construction time; the constructors and factories later replace several of these
        /// captions and images.
        /// </summary>
        private TreeNodeInfoVM _commonSettings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionCommonSettings", ""), "pack://application:,,,/RalbeRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png", "CommonSettings", "WallFrame");
        /// <summary>
        /// Unlike the other nodes, this caption is a literal, and the parameterless constructor
        /// always replaces it with a host-dependent caption.
        /// </summary>
        private TreeNodeInfoVM _wallFraming = new TreeNodeInfoVM("Wall Framing", "pack://application:,,,/RalbeRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png", "WallFraming", "OpeningFrame");
        private TreeNodeInfoVM _windowFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionWindowFraming", ""), "pack://application:,,,/RalbeRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Window_Framing.png", "WindowFraming", "WindowFraming");
        private TreeNodeInfoVM _doorFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionDoorFraming", ""), "pack://application:,,,/RalbeRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Door_Framing.png", "DoorFraming", "DoorFraming");
        private TreeNodeInfoVM _openingFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionOpeningFraming", ""), "pack://application:,,,/RalbeRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Opening_Framing.png", "OpeningFraming", "OpeningFrame");
        private TreeNodeInfoVM _lConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionLConnection", ""), "pack://application:,,,/RalbeRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\L_Connections.png", "LConnection", "OpeningFrame");
        private TreeNodeInfoVM _tConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionTConnection", ""), "pack://application:,,,/RalbeRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\T_Connections.png", "TConnection", "OpeningFrame");
        private TreeNodeInfoVM _fConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionFreeEndConnection", ""), "pack://application:,,,/RalbeRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Free_End_Connection.png", "FConnection", "OpeningFrame");
        private TreeNodeInfoVM _vConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVConnectionTree", ""), "pack://application:,,,/RalbeRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\V_Connections.png", "VConnection", "OpeningFrame");
        private TreeNodeInfoVM _ridge = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionRidgeStud", ""), "pack://application:,,,/RalbeRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Ridge.png", "Ridge", "OpeningFrame");
        /// <summary>
        /// _nogging and _nogging2 start with the same icon; the host constructor and the factories
        /// give them distinct icons and previews per configuration.
        /// </summary>
        private TreeNodeInfoVM _nogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging1", ""), "pack://application:,,,/RalbeRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png", "Nogging", "Nogging");
        private TreeNodeInfoVM _nogging2 = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging2", ""), "pack://application:,,,/RalbeRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png", "Nogging", "Bridging");
        private TreeNodeInfoVM _verticalNogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree", ""), "pack://application:,,,/RalbeRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\SecondaryNoging.png", "Nogging", "SecondaryNoggingNotAlternating");
        private TreeNodeInfoVM _cutOpenings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabHorizontalServiceHoles", ""), "pack://application:,,,/RalbeRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\CutOpenings.png", "Nogging", "HorizontalServiceHoles");
        private TreeNodeInfoVM _horAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("treeHorizontalAdditionalElements", ""), "pack://application:,,,/RalbeRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddHor.png", "Nogging", "AddHorElement");
        private TreeNodeInfoVM _vertHolesElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabVerticalServiceHoles", ""), "pack://application:,,,/RalbeRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png", "Nogging", "AddVerHoles");
        /// <summary>
        /// Starts with the vertical holes icon and the same fourth argument as
        /// _detailsOnHorElements; the floor and roof factories later point its icon at
        /// DetailsOnHorizontal.png.
        /// </summary>
        private TreeNodeInfoVM _detailsOnStud = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnStud", ""), "pack://application:,,,/RalbeRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png", "Nogging", "AddDetailsonHorizontal");
        private TreeNodeInfoVM _detailsOnHorElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnHorizontal", ""), "pack://application:,,,/RalbeRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\DetailsOnHorizontal.png", "Nogging", "AddDetailsonHorizontal");
        private TreeNodeInfoVM _verAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", ""), "pack://application:,,,/RalbeRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddVer.png", "Nogging", "AddVerElement");
        private TreeNodeInfoVM _brace = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionBracing", ""), "pack://application:,,,/RalbeRix.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bracing.png", "Brace", "Bracing");
        #endregion

        #region Properties
        /// <summary>
        /// GetPreviewImage reads this to decide whether wood uses the Floor prefix; it raises no
        /// change notification.
        /// </summary>
        public FrameHostType Ft { get => _ft; set => _ft = value; }
        /// <summary>
        /// Set by every factory; the host constructor for WallFrame leaves it unset.
        /// GetPreviewImage reads it to choose the prefix folder.
        /// </summary>
        public ConfigurationType Ct { get => ct; set => ct = value; }

        /// <summary>
        /// The node properties raise no change notification; SetTo(TreeNodesInfoVM) assigns all
        /// twenty of them through these setters.
        /// </summary>
        public TreeNodeInfoVM CommonSettings { get { return _commonSettings; } set { _commonSettings = value; } }
        public TreeNodeInfoVM WallFraming { get { return _wallFraming; } set { _wallFraming = value; } }
        public TreeNodeInfoVM WindowFraming { get { return _windowFraming; } set { _windowFraming = value; } }
        public TreeNodeInfoVM DoorFraming { get { return _doorFraming; } set { _doorFraming = value; } }
        public TreeNodeInfoVM OpeningFraming { get { return _openingFraming; } set { _openingFraming = value; } }
        public TreeNodeInfoVM LConnection { get { return _lConnection; } set { _lConnection = value; } }
        public TreeNodeInfoVM TConnection { get { return _tConnection; } set { _tConnection = value; } }
        public TreeNodeInfoVM FConnection { get { return _fConnection; } set { _fConnection = value; } }
        public TreeNodeInfoVM VConnection { get { return _vConnection; } set { _vConnection = value; } }
        public TreeNodeInfoVM Ridge { get { return _ridge; } set { _ridge = value; } }
        /// <summary>
        /// The tab SetTo overload also applies Nogging to tabs tagged Bridging, and Nogging2 to
        /// tabs tagged Bridging2.
        /// </summary>
        public TreeNodeInfoVM Nogging { get { return _nogging; } set { _nogging = value; } }
        public TreeNodeInfoVM Nogging2 { get { return _nogging2; } set { _nogging2 = value; } }
        public TreeNodeInfoVM VerticalNogging { get { return _verticalNogging; } set { _verticalNogging = value; } }
        public TreeNodeInfoVM CutOpenings { get { return _cutOpenings; } set { _cutOpenings = value; } }
        public TreeNodeInfoVM HorAdditionalElements { get { return _horAdditionalElements; } set { _horAdditionalElements = value; } }
        public TreeNodeInfoVM VertHolesElements { get { return _vertHolesElements; } set { _vertHolesElements = value; } }
        public TreeNodeInfoVM DetailsOnStud { get { return _detailsOnStud; } set { _detailsOnStud = value; } }
        public TreeNodeInfoVM DetailsOnHorElements { get { return _detailsOnHorElements; } set { _detailsOnHorElements = value; } }
        public TreeNodeInfoVM VerAdditionalElements { get { return _verAdditionalElements; } set { _verAdditionalElements = value; } }
        public TreeNodeInfoVM Brace { get { return _brace; } set { _brace = value; } }
        #endregion

        #region Constructor
        /// <summary>
        /// Инициалиация объекта TreeNodesInfoVM Для деревьев этажа и стены
        /// </summary>
        public TreeNodesInfoVM(FrameHostType ft, StructuralMaterialType mt = StructuralMaterialType.Wood) : this()
        {
            // Ft is set before the switch, but for roof and floor hosts the SetTo call below
            // overwrites it with the factory's host, so any host other than WallFrame and
            // RoofFrame ends up as FloorFrame.
            Ft = ft;
            // The parameterless constructor has already run through this(). WallFrame keeps the
            // field defaults plus the host caption, while roof and floor replace every node with
            // those of a freshly built factory instance.
            switch (ft)
            {
                case FrameHostType.WallFrame:
                    break;
                case FrameHostType.RoofFrame:
                    // GetRoofInfo builds its own instance with the parameterless constructor, so
                    // there is no recursion; SetTo then copies its Ct (Wood), Ft and all node
                    // properties into this instance.
                    GetRoofInfo().SetTo(this);
                    break;
                case FrameHostType.FloorFrame:
                default:
                    // Unlisted host values also take the floor layout.
                    GetFloorInfo().SetTo(this);

                    break;
            }
            // Steel switches both nogging nodes to the bridging icon. For non-wall hosts the icon
            // part is overwritten again below, leaving only the TAG and preview changes.
            if (mt == StructuralMaterialType.Steel)
            {

                // Steel wall trees keep Bridging.png for both nodes.
                _nogging.ResourceImage = IMG_RES + "Tree\\Bridging.png";
                _nogging.TAG = "Nogging";
                _nogging.PreviewResourceImage = "Bridging";
                _nogging2.ResourceImage = IMG_RES + "Tree\\Bridging.png";
                _nogging2.TAG = "Nogging";
            }
            // Runs for every material and host, so it replaces whatever preview the floor or roof
            // factory gave Nogging2, including its host prefix. Factories built on this
            // constructor may overwrite it again.
            _nogging2.PreviewResourceImage = "Bridging";
            if (ft != FrameHostType.WallFrame)
            {
                // The enum name becomes the folder. For example, RoofFrame gives
                // Tree\\RoofFrame\\Noging.png and Tree\\RoofFrame\\ContinuousNoging.png, which for
                // wood repeats what the factory already set.
                string hostFolder = ft.ToString();
                _nogging.ResourceImage = IMG_RES + "Tree\\" + hostFolder + "\\Noging.png";
                _nogging2.ResourceImage = IMG_RES + "Tree\\" + hostFolder + "\\ContinuousNoging.png";
            }
        }
        /// <summary>
        /// Used directly by the floor and roof factories and, through this(), by the host
        /// constructor. Its captions depend on GLOBAL_STATE at the moment of construction.
        /// </summary>
        public TreeNodesInfoVM()
        {
            // The caption is the host string, a space, then the localized framing caption; in roof
            // mode the next step replaces the whole caption with the roof-specific one.
            _wallFraming.DisplayName = GLOBAL_STATE.GetFrameHostString() + " " + FramingLocalizationUtils.GetString("globalCaptionFraming", "");
            if (GLOBAL_STATE.IsRoof())
            {
                _wallFraming.DisplayName = FramingLocalizationUtils.GetString("globalCaptionStudTopBottomPlateTreeNodeTextRoof", "");
            }
            // These reload the same keys as the field initializers, except FConnection, whose
            // caption switches from the globalCaptionFreeEndConnection key to
            // globalCaptionFConnection.
            LConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionLConnection", "");
            TConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionTConnection", "");
            VConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVConnectionTree", "");
            FConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionFConnection", "");
        }
        #endregion
        #region Methods
        #region FillTreeInfo
        /// <summary>
        /// Each call constructs a new instance, so the prefixing below is applied exactly once to
        /// the initializer values. Running it twice on one instance would double the prefix.
        /// </summary>
        public static TreeNodesInfoVM GetFloorInfo()
        {
            // Starts from the parameterless constructor rather than the host one, so the steel and
            // host-folder adjustments of that constructor are not applied here.
            TreeNodesInfoVM treeInfo = new TreeNodesInfoVM();
            treeInfo.Ft = FrameHostType.FloorFrame;
            treeInfo.Ct = ConfigurationType.Wood;
            // Icons come from the FloorFrame folder. The file names mirror those of the field
            // initializers, except that VerticalNogging uses ContinuousNoging.png and
            // DetailsOnStud uses DetailsOnHorizontal.png.
            treeInfo.CommonSettings.ResourceImage = IMG_RES + "Tree\\FloorFrame\\Common_Settings.png";
            treeInfo.WallFraming.ResourceImage = IMG_RES + "Tree\\FloorFrame\\Wall_Framing.png";
            treeInfo.WindowFraming.ResourceImage = IMG_RES + "Tree\\FloorFrame\\Window_Framing.png";
            treeInfo.DoorFraming.ResourceImage = IMG_RES + "Tree\\FloorFrame\\Door_Framing.png";
            treeInfo.OpeningFraming.ResourceImage = IMG_RES + "Tree\\FloorFrame\\Opening_Framing.png";
            treeInfo.LConnection.ResourceImage = IMG_RES + "Tree\\FloorFrame\\L_Connections.png";
            treeInfo.TConnection.ResourceImage = IMG_RES + "Tree\\FloorFrame\\T_Connections.png";
            treeInfo.FConnection.ResourceImage = IMG_RES + "Tree\\FloorFrame\\Free_End_Connection.png";
            treeInfo.VConnection.ResourceImage = IMG_RES + "Tree\\FloorFrame\\V_Connections.png";
            treeInfo.Ridge.ResourceImage = IMG_RES + "Tree\\FloorFrame\\Ridge.png";
            treeInfo.Nogging.ResourceImage = IMG_RES + "Tree\\FloorFrame\\Noging.png";
            treeInfo.Nogging2.ResourceImage = IMG_RES + "Tree\\FloorFrame\\ContinuousNoging.png";
            treeInfo.VerticalNogging.ResourceImage = IMG_RES + "Tree\\FloorFrame\\ContinuousNoging.png";
            treeInfo.Brace.ResourceImage = IMG_RES + "Tree\\FloorFrame\\Bracing.png";
            treeInfo.HorAdditionalElements.ResourceImage = IMG_RES + "Tree\\FloorFrame\\AddHor.png";
            treeInfo.VerAdditionalElements.ResourceImage = IMG_RES + "Tree\\FloorFrame\\AddVer.png";
            treeInfo.CutOpenings.ResourceImage = IMG_RES + "Tree\\FloorFrame\\CutOpenings.png";
            treeInfo.DetailsOnHorElements.ResourceImage = IMG_RES + "Tree\\FloorFrame\\DetailsOnHorizontal.png";
            treeInfo.DetailsOnStud.ResourceImage = IMG_RES + "Tree\\FloorFrame\\DetailsOnHorizontal.png";
            treeInfo.VertHolesElements.ResourceImage = IMG_RES + "Tree\\FloorFrame\\VerticalHoles.png";
            // CommonSettings is set outright because it is not in the prefix list below.
            treeInfo.CommonSettings.PreviewResourceImage = "FloorWallFrame";
            // Floor captions use the Floor variants of the tab keys; only the additional-stud
            // caption reuses the initializer's key.
            treeInfo.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", "");
            treeInfo.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor", "");
            treeInfo.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor", "");
            treeInfo.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor", "");
            treeInfo.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor", "");
            // Only these six nodes get explicit visibility; every other node keeps the IsVisible
            // value it was constructed with.
            treeInfo.WindowFraming.IsVisible = true;
            treeInfo.DoorFraming.IsVisible = false;
            treeInfo.Ridge.IsVisible = true;
            treeInfo.LConnection.IsVisible = false;
            treeInfo.TConnection.IsVisible = false;
            treeInfo.VConnection.IsVisible = false;
            // For floors the ridge node gets its floor-specific caption.
            treeInfo.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor", "");

            // Prepends the host to each existing preview key, so a key K becomes FloorK.
            // CutOpenings and the additional-element and details nodes are not prefixed, and Brace
            // is assigned its own value.
            string previewPrefix = "Floor";
            treeInfo.WallFraming.PreviewResourceImage = previewPrefix + treeInfo.WallFraming.PreviewResourceImage;
            treeInfo.WindowFraming.PreviewResourceImage = previewPrefix + treeInfo.WindowFraming.PreviewResourceImage;
            treeInfo.DoorFraming.PreviewResourceImage = previewPrefix + treeInfo.DoorFraming.PreviewResourceImage;
            treeInfo.OpeningFraming.PreviewResourceImage = previewPrefix + treeInfo.OpeningFraming.PreviewResourceImage;
            treeInfo.LConnection.PreviewResourceImage = previewPrefix + treeInfo.LConnection.PreviewResourceImage;
            treeInfo.TConnection.PreviewResourceImage = previewPrefix + treeInfo.TConnection.PreviewResourceImage;
            treeInfo.FConnection.PreviewResourceImage = previewPrefix + treeInfo.FConnection.PreviewResourceImage;
            treeInfo.VConnection.PreviewResourceImage = previewPrefix + treeInfo.VConnection.PreviewResourceImage;
            treeInfo.Ridge.PreviewResourceImage = previewPrefix + treeInfo.Ridge.PreviewResourceImage;
            treeInfo.Nogging.PreviewResourceImage = previewPrefix + treeInfo.Nogging.PreviewResourceImage;
            treeInfo.Nogging2.PreviewResourceImage = previewPrefix + treeInfo.Nogging2.PreviewResourceImage;
            treeInfo.VerticalNogging.PreviewResourceImage = previewPrefix + treeInfo.VerticalNogging.PreviewResourceImage;
            treeInfo.Brace.PreviewResourceImage = treeInfo.Brace.PreviewResourceImage;

            return treeInfo;
        }
        /// <summary>
        /// Same layout as GetFloorInfo, with RoofFrame icons and a Roof preview prefix; captions
        /// and visibilities are identical.
        /// </summary>
        public static TreeNodesInfoVM GetRoofInfo()
        {
            TreeNodesInfoVM treeInfo = new TreeNodesInfoVM();
            treeInfo.Ft = FrameHostType.RoofFrame;
            treeInfo.Ct = ConfigurationType.Wood;
            treeInfo.CommonSettings.ResourceImage = IMG_RES + "Tree\\RoofFrame\\Common_Settings.png";
            treeInfo.WallFraming.ResourceImage = IMG_RES + "Tree\\RoofFrame\\Wall_Framing.png";
            treeInfo.WindowFraming.ResourceImage = IMG_RES + "Tree\\RoofFrame\\Window_Framing.png";
            treeInfo.DoorFraming.ResourceImage = IMG_RES + "Tree\\RoofFrame\\Door_Framing.png";
            treeInfo.OpeningFraming.ResourceImage = IMG_RES + "Tree\\RoofFrame\\Opening_Framing.png";
            treeInfo.LConnection.ResourceImage = IMG_RES + "Tree\\RoofFrame\\L_Connections.png";
            treeInfo.TConnection.ResourceImage = IMG_RES + "Tree\\RoofFrame\\T_Connections.png";
            treeInfo.FConnection.ResourceImage = IMG_RES + "Tree\\RoofFrame\\Free_End_Connection.png";
            treeInfo.VConnection.ResourceImage = IMG_RES + "Tree\\RoofFrame\\V_Connections.png";
            treeInfo.Ridge.ResourceImage = IMG_RES + "Tree\\RoofFrame\\Ridge.png";
            treeInfo.Nogging.ResourceImage = IMG_RES + "Tree\\RoofFrame\\Noging.png";
            treeInfo.Nogging2.ResourceImage = IMG_RES + "Tree\\RoofFrame\\ContinuousNoging.png";
            treeInfo.VerticalNogging.ResourceImage = IMG_RES + "Tree\\RoofFrame\\ContinuousNoging.png";
            treeInfo.Brace.ResourceImage = IMG_RES + "Tree\\RoofFrame\\Bracing.png";
            treeInfo.HorAdditionalElements.ResourceImage = IMG_RES + "Tree\\RoofFrame\\AddHor.png";
            treeInfo.VerAdditionalElements.ResourceImage = IMG_RES + "Tree\\RoofFrame\\AddVer.png";
            treeInfo.CutOpenings.ResourceImage = IMG_RES + "Tree\\RoofFrame\\CutOpenings.png";
            treeInfo.DetailsOnHorElements.ResourceImage = IMG_RES + "Tree\\RoofFrame\\DetailsOnHorizontal.png";
            treeInfo.DetailsOnStud.ResourceImage = IMG_RES + "Tree\\RoofFrame\\DetailsOnHorizontal.png";
            treeInfo.VertHolesElements.ResourceImage = IMG_RES + "Tree\\RoofFrame\\VerticalHoles.png";
            treeInfo.CommonSettings.PreviewResourceImage = "RoofWallFrame";
            // Roof captions reuse the Floor keys, so roof and floor trees show the same text for
            // these nodes.
            treeInfo.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", "");
            treeInfo.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor", "");
            treeInfo.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor", "");
            treeInfo.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor", "");
            treeInfo.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor", "");
            treeInfo.WindowFraming.IsVisible = true;
            treeInfo.DoorFraming.IsVisible = false;
            treeInfo.Ridge.IsVisible = true;
            treeInfo.LConnection.IsVisible = false;
            treeInfo.TConnection.IsVisible = false;
            treeInfo.VConnection.IsVisible = false;
            treeInfo.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor", "");

            // For example, a WallFraming preview key K becomes RoofK.
            string previewPrefix = "Roof";
            treeInfo.WallFraming.PreviewResourceImage = previewPrefix + treeInfo.WallFraming.PreviewResourceImage;
            treeInfo.WindowFraming.PreviewResourceImage = previewPrefix + treeInfo.WindowFraming.PreviewResourceImage;
            treeInfo.DoorFraming.PreviewResourceImage = previewPrefix + treeInfo.DoorFraming.PreviewResourceImage;
            treeInfo.OpeningFraming.PreviewResourceImage = previewPrefix + treeInfo.OpeningFraming.PreviewResourceImage;
            treeInfo.LConnection.PreviewResourceImage = previewPrefix + treeInfo.LConnection.PreviewResourceImage;
            treeInfo.TConnection.PreviewResourceImage = previewPrefix + treeInfo.TConnection.PreviewResourceImage;
            treeInfo.FConnection.PreviewResourceImage = previewPrefix + treeInfo.FConnection.PreviewResourceImage;
            treeInfo.VConnection.PreviewResourceImage = previewPrefix + treeInfo.VConnection.PreviewResourceImage;
            treeInfo.Ridge.PreviewResourceImage = previewPrefix + treeInfo.Ridge.PreviewResourceImage;
            treeInfo.Nogging.PreviewResourceImage = previewPrefix + treeInfo.Nogging.PreviewResourceImage;
            treeInfo.Nogging2.PreviewResourceImage = previewPrefix + treeInfo.Nogging2.PreviewResourceImage;
            treeInfo.VerticalNogging.PreviewResourceImage = previewPrefix + treeInfo.VerticalNogging.PreviewResourceImage;
            treeInfo.Brace.PreviewResourceImage = treeInfo.Brace.PreviewResourceImage;
            return treeInfo;
        }
        /// <summary>
        /// Builds on a wall instance from the host constructor with the default wood material, so
        /// the result's Ft is WallFrame and the parameterless constructor's captions stay in place.
        /// </summary>
        public static TreeNodesInfoVM GetLogInfo(FrameHostType ft)
        {
            // Passing WallFrame leaves the field defaults in place, so any node the Log layer does
            // not touch keeps its initial icon and preview.
            TreeNodesInfoVM treeInfo = new TreeNodesInfoVM(FrameHostType.WallFrame);
            // Ct becomes WoodLog here; GetSidingInfo and its callers start from this result and
            // change Ct again.
            treeInfo.Ct = ConfigurationType.WoodLog;
            treeInfo.CommonSettings.ResourceImage = IMG_RES + "Tree\\Log\\Common_Settings.png";
            treeInfo.CommonSettings.PreviewResourceImage = "LogWallFrame";
            treeInfo.WallFraming.ResourceImage = IMG_RES + "Tree\\Log\\Wall_Framing.png";
            treeInfo.WindowFraming.ResourceImage = IMG_RES + "Tree\\Log\\Window_Framing.png";
            // Most previews point at the single LogOpeningFrame key.
            treeInfo.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
            treeInfo.DoorFraming.ResourceImage = IMG_RES + "Tree\\Log\\Door_Framing.png";
            treeInfo.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
            treeInfo.OpeningFraming.ResourceImage = IMG_RES + "Tree\\Log\\Opening_Framing.png";
            treeInfo.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
            treeInfo.LConnection.ResourceImage = IMG_RES + "Tree\\Log\\L_Connections.png";
            treeInfo.TConnection.ResourceImage = IMG_RES + "Tree\\Log\\T_Connections.png";
            treeInfo.FConnection.ResourceImage = IMG_RES + "Tree\\Log\\Free_End_Connection.png";
            treeInfo.VConnection.ResourceImage = IMG_RES + "Tree\\Log\\V_Connections.png";
            treeInfo.Ridge.ResourceImage = IMG_RES + "Tree\\Log\\Ridge.png";
            treeInfo.Nogging.PreviewResourceImage = "LogOpeningFrame";
            treeInfo.Nogging.ResourceImage = IMG_RES + "Tree\\Log\\Noging.png";
            // Overrides the Bridging preview that the host constructor set for Nogging2.
            treeInfo.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            treeInfo.Nogging2.ResourceImage = IMG_RES + "Tree\\Log\\Noging.png";
            treeInfo.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
            treeInfo.VerticalNogging.ResourceImage = IMG_RES + "Tree\\Log\\SecondaryNoging.png";
            // A literal caption rather than a localized one; GetSidingInfo replaces it.
            treeInfo.Nogging.DisplayName = "Wood Log";
            treeInfo.Brace.ResourceImage = IMG_RES + "Tree\\Log\\Bracing.png";
            // Log hides the bracing, ridge, service holes and details nodes and shows all four
            // connection nodes plus the additional-element nodes.
            treeInfo.Brace.IsVisible = false;
            treeInfo.Ridge.IsVisible = false;
            treeInfo.LConnection.IsVisible = true;
            treeInfo.TConnection.IsVisible = true;
            treeInfo.VConnection.IsVisible = true;
            treeInfo.FConnection.IsVisible = true;
            treeInfo.CutOpenings.IsVisible = false;
            treeInfo.HorAdditionalElements.IsVisible = true;
            treeInfo.DetailsOnStud.IsVisible = false;
            treeInfo.VerAdditionalElements.IsVisible = true;
            treeInfo.VertHolesElements.IsVisible = false;
            treeInfo.DetailsOnHorElements.IsVisible = false;
            // Replaces the LogOpeningFrame key given to DoorFraming earlier in this method.
            treeInfo.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
            treeInfo.LConnection.PreviewResourceImage = "LogOpeningFrame";
            treeInfo.TConnection.PreviewResourceImage = "LogOpeningFrame";
            treeInfo.FConnection.PreviewResourceImage = "LogOpeningFrame";
            treeInfo.VConnection.PreviewResourceImage = "LogOpeningFrame";
            // Replaces the Log\\Noging.png set earlier in this method, so the final Nogging2 icon
            // is the shared Tree\\Noging.png.
            treeInfo.Nogging2.ResourceImage = IMG_RES + "Tree\\Noging.png";
            return treeInfo;
        }
        /// <summary>
        /// Nail trees also start from the wall constructor, so their previews keep the wall
        /// defaults (Nogging2 keeps Bridging) and only icons and visibility change.
        /// </summary>
        public static TreeNodesInfoVM GetNailerInfo(FrameHostType ft, ConfigurationType cf)
        {
            TreeNodesInfoVM treeInfo = new TreeNodesInfoVM(FrameHostType.WallFrame);
            // Ct comes from the caller, so GetPreviewImage maps nailer trees by whatever
            // configuration is passed in.
            treeInfo.Ct = cf;
            treeInfo.CommonSettings.ResourceImage = IMG_RES + "Tree\\Nail\\Common_Settings.png";
            treeInfo.CommonSettings.PreviewResourceImage = "NailerWallFrame";
            treeInfo.WallFraming.ResourceImage = IMG_RES + "Tree\\Nail\\Wall_Framing.png";
            treeInfo.WindowFraming.ResourceImage = IMG_RES + "Tree\\Nail\\Window_Framing.png";
            treeInfo.DoorFraming.ResourceImage = IMG_RES + "Tree\\Nail\\Door_Framing.png";
            treeInfo.OpeningFraming.ResourceImage = IMG_RES + "Tree\\Nail\\Opening_Framing.png";
            treeInfo.LConnection.ResourceImage = IMG_RES + "Tree\\Nail\\L_Connections.png";
            treeInfo.TConnection.ResourceImage = IMG_RES + "Tree\\Nail\\T_Connections.png";
            treeInfo.FConnection.ResourceImage = IMG_RES + "Tree\\Nail\\Free_End_Connection.png";
            treeInfo.VConnection.ResourceImage = IMG_RES + "Tree\\Nail\\V_Connections.png";
            treeInfo.Ridge.ResourceImage = IMG_RES + "Tree\\Nail\\Ridge.png";
            treeInfo.Nogging.ResourceImage = IMG_RES + "Tree\\Nail\\Noging.png";
            treeInfo.Nogging2.ResourceImage = IMG_RES + "Tree\\Nail\\Noging.png";
            treeInfo.VerticalNogging.ResourceImage = IMG_RES + "Tree\\Nail\\SecondaryNoging.png";
            treeInfo.Brace.ResourceImage = IMG_RES + "Tree\\Nail\\Bracing.png";


            treeInfo.Brace.IsVisible = false;
            // Visible unless the concrete tool is active and OPEN_ALL_TREE is off.
            treeInfo.Nogging.IsVisible = IsHorizontalNoggingVisible(treeInfo.Ct);
            treeInfo.Nogging2.IsVisible = true;
            treeInfo.TConnection.IsVisible = false;
            treeInfo.DetailsOnStud.IsVisible = false;
            treeInfo.CutOpenings.IsVisible = false;
            treeInfo.HorAdditionalElements.IsVisible = true;
            treeInfo.VerAdditionalElements.IsVisible = true;
            treeInfo.VertHolesElements.IsVisible = false;
            treeInfo.DetailsOnHorElements.IsVisible = false;
            // Overrides the false assigned earlier in this method, so the T connection node ends
            // up visible.
            treeInfo.TConnection.IsVisible = true;//для бруска по дефаулту T


            return treeInfo;
        }

        /// <summary>
        /// Third layer: GetLogInfo, then GetSidingInfo for the given host, then these
        /// vertical-siding overrides. The overrides apply to every host, including the flooring
        /// images GetSidingInfo chose for floors and roofs.
        /// </summary>
        public static TreeNodesInfoVM GetVerticalSidingInfo(FrameHostType ft)
        {
            // The siding host branch runs first and is only partly overridden here.
            TreeNodesInfoVM treeInfo = GetSidingInfo(ft);
            // Ct changes after GetSidingInfo computed visibility under Siding; the visibility
            // helpers consult only the concrete-tool state, so the flags are unaffected.
            treeInfo.Ct = ConfigurationType.VerticalSiding;
            treeInfo.CommonSettings.PreviewResourceImage = "VerticalSidingWallFrame";
            treeInfo.OpeningFraming.PreviewResourceImage = "VerticalSidingOpeningFrame";
            treeInfo.FConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            treeInfo.LConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            treeInfo.TConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            // Door previews use the cut bottom plate key of the vertical siding set.
            treeInfo.DoorFraming.PreviewResourceImage = "VerticalSidingWallFraming_Bottom_Plate_Cut";
            treeInfo.Nogging2.ResourceImage = IMG_RES + "Tree\\Noging.png";
            treeInfo.Nogging.PreviewResourceImage = "LogOpeningFrame";
            treeInfo.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            // VerticalNogging's icon is assigned twice in a row; only VerticalNoging.png remains.
            treeInfo.VerticalNogging.ResourceImage = IMG_RES + "Tree\\VerticalSiding\\Noging.png";
            treeInfo.VerticalNogging.ResourceImage = IMG_RES + "Tree\\VerticalSiding\\VerticalNoging.png";
            // The common settings icon reuses the vertical nogging image.
            treeInfo.CommonSettings.ResourceImage = IMG_RES + "Tree\\VerticalSiding\\VerticalNoging.png";
            return treeInfo;
        }
        /// <summary>
        /// Second layer on top of GetLogInfo. The host chooses between a flooring layout (floors,
        /// roofs and unlisted hosts) and a wall siding layout, and the shared block after the
        /// switch fixes the final visibility of several nodes.
        /// </summary>
        public static TreeNodesInfoVM GetSidingInfo(FrameHostType ft)
        {
            // Everything GetLogInfo set, including its visibility flags, survives unless it is
            // changed here.
            TreeNodesInfoVM treeInfo = GetLogInfo(ft);
            treeInfo.Ct = ConfigurationType.Siding;
            treeInfo.CommonSettings.PreviewResourceImage = "SidingWallFrame";

            // This call passes "Roofing" as the second argument where the other calls pass an
            // empty string. The caption is replaced again in the non-wall branch and by
            // GetBattenInfo.
            treeInfo.Nogging.DisplayName = FramingLocalizationUtils.GetString("enumFrameLayerTypeSiding", "Roofing");
            treeInfo.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalSiding", "");
            switch (ft)
            {
                case FrameHostType.FloorFrame:
                case FrameHostType.RoofFrame:
                // Hosts other than wall fall through here and are treated as floor unless they are
                // RoofFrame. For example, hostPrefix = "Roof" gives
                // "Tree\\Roof_Flooring\\Wall_Framing.png".
                default:
                    string hostPrefix = "Floor";
                    if (ft == FrameHostType.RoofFrame) hostPrefix = "Roof";
                    // For example, FloorFrame gives the icon
                    // Tree\\Floor_Flooring\\Common_Settings.png.
                    treeInfo.CommonSettings.ResourceImage = IMG_RES + "Tree\\" + hostPrefix + "_Flooring\\Common_Settings.png";
                    treeInfo.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                    treeInfo.WallFraming.ResourceImage = IMG_RES + "Tree\\" + hostPrefix + "_Flooring\\Wall_Framing.png";
                    treeInfo.WindowFraming.ResourceImage = IMG_RES + "Tree\\" + hostPrefix + "_Flooring\\Window_Framing.png";
                    treeInfo.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
                    treeInfo.DoorFraming.ResourceImage = IMG_RES + "Tree\\" + hostPrefix + "_Flooring\\Door_Framing.png";
                    treeInfo.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
                    treeInfo.OpeningFraming.ResourceImage = IMG_RES + "Tree\\" + hostPrefix + "_Flooring\\Opening_Framing.png";
                    treeInfo.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
                    treeInfo.LConnection.ResourceImage = IMG_RES + "Tree\\" + hostPrefix + "_Flooring\\L_Connections.png";
                    treeInfo.TConnection.ResourceImage = IMG_RES + "Tree\\" + hostPrefix + "_Flooring\\T_Connections.png";
                    treeInfo.FConnection.ResourceImage = IMG_RES + "Tree\\" + hostPrefix + "_Flooring\\Free_End_Connection.png";
                    treeInfo.VConnection.ResourceImage = IMG_RES + "Tree\\" + hostPrefix + "_Flooring\\V_Connections.png";
                    treeInfo.Ridge.ResourceImage = IMG_RES + "Tree\\" + hostPrefix + "_Flooring\\Ridge.png";
                    treeInfo.Nogging.PreviewResourceImage = "LogOpeningFrame";
                    // Both nogging nodes reuse the common settings icon of the flooring folder.
                    treeInfo.Nogging.ResourceImage = IMG_RES + "Tree\\" + hostPrefix + "_Flooring\\Common_Settings.png";
                    treeInfo.Nogging2.PreviewResourceImage = "LogOpeningFrame";
                    treeInfo.Nogging2.ResourceImage = IMG_RES + "Tree\\" + hostPrefix + "_Flooring\\Common_Settings.png";
                    treeInfo.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
                    // VerticalNogging alone uses FLFlooring.png.
                    treeInfo.VerticalNogging.ResourceImage = IMG_RES + "Tree\\" + hostPrefix + "_Flooring\\FLFlooring.png";
                    treeInfo.Nogging2.DisplayName = "Flooring";
                    treeInfo.Brace.ResourceImage = IMG_RES + "Tree\\" + hostPrefix + "_Flooring\\Bracing.png";
                    treeInfo.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                    treeInfo.WallFraming.IsVisible = true;
                    treeInfo.WindowFraming.IsVisible = true;
                    treeInfo.DoorFraming.IsVisible = false;
                    treeInfo.LConnection.IsVisible = false;
                    treeInfo.FConnection.IsVisible = true;
                    // Ridge is computed here and again after the switch; the later assignment is
                    // the one that stays.
                    treeInfo.Ridge.IsVisible = IsRidgeVisible(treeInfo.Ct);
                    treeInfo.VConnection.IsVisible = false;
                    treeInfo.TConnection.IsVisible = false;
                    treeInfo.Nogging2.IsVisible = true;
                    // Brace is hidden here, but the concrete-tool check after the switch
                    // recomputes it and that value wins.
                    treeInfo.Brace.IsVisible = false;
                    treeInfo.VerticalNogging.IsVisible = true;
                    // Nogging visibility, like ridge and brace, depends only on the concrete-tool
                    // check.
                    treeInfo.Nogging.IsVisible = IsHorizontalNoggingVisible(treeInfo.Ct);
                    treeInfo.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionLongitudinalFlooring", "");
                    treeInfo.Nogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionTransverseFlooring", "");
                    // These three icons come from the <host>Frame folders used by GetFloorInfo and
                    // GetRoofInfo, not from the _Flooring folder.
                    treeInfo.VerAdditionalElements.ResourceImage = IMG_RES + "Tree\\" + hostPrefix + "Frame\\AddVer.png";
                    treeInfo.HorAdditionalElements.ResourceImage = IMG_RES + "Tree\\" + hostPrefix + "Frame\\AddHor.png";
                    treeInfo.CutOpenings.ResourceImage = IMG_RES + "Tree\\" + hostPrefix + "Frame\\CutOpenings.png";
                    break;

                // Wall siding keeps the Log icons for most nodes and only swaps the nogging icons
                // and connection previews; VConnection stays visible from GetLogInfo.
                case FrameHostType.WallFrame:
                    // VerticalNogging's icon is set twice in this branch; VerticalNoging.png is
                    // the one kept.
                    treeInfo.VerticalNogging.PreviewResourceImage = "VerticalSidingOpeningFrame";
                    treeInfo.VerticalNogging.ResourceImage = IMG_RES + "Tree\\VerticalSiding\\Noging.png";
                    treeInfo.Nogging2.PreviewResourceImage = "NoggingNotAlternating";
                    treeInfo.Nogging2.ResourceImage = IMG_RES + "Tree\\Noging.png";
                    treeInfo.VerticalNogging.ResourceImage = IMG_RES + "Tree\\VerticalSiding\\VerticalNoging.png";
                    treeInfo.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
                    treeInfo.LConnection.PreviewResourceImage = "LogOpeningFrame";
                    treeInfo.TConnection.PreviewResourceImage = "LogOpeningFrame";
                    treeInfo.FConnection.PreviewResourceImage = "LogOpeningFrame";
                    treeInfo.VConnection.PreviewResourceImage = "LogOpeningFrame";


                    // L, F and T connections are shown for wall siding; ridge is recomputed after
                    // the switch.
                    treeInfo.LConnection.IsVisible = true;
                    treeInfo.FConnection.IsVisible = true;
                    treeInfo.Ridge.IsVisible = IsRidgeVisible(treeInfo.Ct);

                    treeInfo.TConnection.IsVisible = true;
                    break;
            }
            // Runs after either branch and overrides it: cut openings and additional elements are
            // shown, details and vertical holes are hidden, and ridge and brace follow the
            // concrete-tool check.
            treeInfo.CutOpenings.IsVisible = true;
            treeInfo.Ridge.IsVisible = IsRidgeVisible(treeInfo.Ct);
            treeInfo.HorAdditionalElements.IsVisible = true;
            treeInfo.VerAdditionalElements.IsVisible = true;
            treeInfo.Brace.IsVisible = IsBraceVisible(treeInfo.Ct);
            treeInfo.DetailsOnStud.IsVisible = false;
            treeInfo.VertHolesElements.IsVisible = false;
            treeInfo.DetailsOnHorElements.IsVisible = false;
            return treeInfo;
        }
        /// <summary>
        /// Returns IsConcreteVisible, so ridge visibility is the same for every configuration; the
        /// brace and nogging helpers below work the same way.
        /// </summary>
        private static bool IsRidgeVisible(ConfigurationType ct)
        {
            return IsConcreteVisible();
        }
        private static bool IsBraceVisible(ConfigurationType ct)
        {
            return IsConcreteVisible();
        }
        private static bool IsHorizontalNoggingVisible(ConfigurationType ct)
        {

            return IsConcreteVisible();
        }

        /// <summary>
        /// True when the concrete tool is not active, or when OPEN_ALL_TREE forces every node open.
        /// False only for the concrete tool with that setting off.
        /// </summary>
        public static bool IsConcreteVisible()
        {
            return !GLOBAL_STATE.IsConcreteTool() || GLOBAL_SETTINGS.OPEN_ALL_TREE;
        }

        /// <summary>
        /// Third layer over GetSidingInfo. Every preview first switches to BattenOpeningFrame, then
        /// the host branch sets icons and a few visibilities on top of what the siding layer
        /// decided.
        /// </summary>
        public static TreeNodesInfoVM GetBattenInfo(FrameHostType ft)
        {
            // Everything the siding layer set for this host stays unless it is overwritten below.
            TreeNodesInfoVM treeInfo = GetSidingInfo(ft);
            treeInfo.Ct = ConfigurationType.Batting;
            treeInfo.CommonSettings.PreviewResourceImage = "SidingWallFrame";

            // Both branches below overwrite this caption, so it never reaches the tree.
            treeInfo.Nogging.DisplayName = "Roofing";

            // All ten node previews listed here share one key before the host branch adjusts the
            // connections.
            treeInfo.WindowFraming.PreviewResourceImage = "BattenOpeningFrame";
            treeInfo.DoorFraming.PreviewResourceImage = "BattenOpeningFrame";
            treeInfo.OpeningFraming.PreviewResourceImage = "BattenOpeningFrame";
            treeInfo.Nogging.PreviewResourceImage = "BattenOpeningFrame";
            treeInfo.Nogging2.PreviewResourceImage = "BattenOpeningFrame";
            treeInfo.VerticalNogging.PreviewResourceImage = "BattenOpeningFrame";
            treeInfo.LConnection.PreviewResourceImage = "BattenOpeningFrame";
            treeInfo.TConnection.PreviewResourceImage = "BattenOpeningFrame";
            treeInfo.FConnection.PreviewResourceImage = "BattenOpeningFrame";
            treeInfo.VConnection.PreviewResourceImage = "BattenOpeningFrame";
            switch (ft)
            {
                case FrameHostType.FloorFrame:
                case FrameHostType.RoofFrame:
                default:
                    // For example, RoofFrame uses Tree\\Roof_Batten\\... and every other host uses
                    // Tree\\Floor_Batten\\....
                    string hostPrefix = "Floor";
                    if (ft == FrameHostType.RoofFrame) hostPrefix = "Roof";
                    treeInfo.CommonSettings.ResourceImage = IMG_RES + "Tree\\" + hostPrefix + "_Batten" + "\\Common_Settings.png";
                    treeInfo.WallFraming.ResourceImage = IMG_RES + "Tree\\" + hostPrefix + "_Batten\\Wall_Framing.png";
                    treeInfo.WindowFraming.ResourceImage = IMG_RES + "Tree\\" + hostPrefix + "_Batten\\Window_Framing.png";
                    treeInfo.DoorFraming.ResourceImage = IMG_RES + "Tree\\" + hostPrefix + "_Batten\\Door_Framing.png";
                    treeInfo.OpeningFraming.ResourceImage = IMG_RES + "Tree\\" + hostPrefix + "_Batten\\Opening_Framing.png";
                    treeInfo.LConnection.ResourceImage = IMG_RES + "Tree\\" + hostPrefix + "_Batten\\L_Connections.png";
                    treeInfo.TConnection.ResourceImage = IMG_RES + "Tree\\" + hostPrefix + "_Batten\\T_Connections.png";
                    treeInfo.FConnection.ResourceImage = IMG_RES + "Tree\\" + hostPrefix + "_Batten\\Free_End_Connection.png";
                    treeInfo.VConnection.ResourceImage = IMG_RES + "Tree\\" + hostPrefix + "_Batten\\V_Connections.png";
                    treeInfo.Ridge.ResourceImage = IMG_RES + "Tree\\" + hostPrefix + "_Batten\\Ridge.png";
                    treeInfo.Nogging.ResourceImage = IMG_RES + "Tree\\" + hostPrefix + "_Batten\\Noging.png";
                    treeInfo.Nogging2.ResourceImage = IMG_RES + "Tree\\" + hostPrefix + "_Batten\\Noging.png";
                    // VerticalNogging's icon comes from the FloorFrame or RoofFrame folder, not
                    // from the batten folder.
                    treeInfo.VerticalNogging.ResourceImage = IMG_RES + "Tree\\" + hostPrefix + "Frame\\ContinuousNoging.png";
                    treeInfo.Brace.ResourceImage = IMG_RES + "Tree\\" + hostPrefix + "_Batten\\Bracing.png";
                    treeInfo.CommonSettings.PreviewResourceImage = "BattenWallFrame";
                    treeInfo.Nogging.DisplayName = "Batten";
                    // Replaces the BattenOpeningFrame preview set above, for these three
                    // connections only.
                    treeInfo.LConnection.PreviewResourceImage = "BattenFreeEnd";
                    treeInfo.TConnection.PreviewResourceImage = "BattenFreeEnd";
                    treeInfo.FConnection.PreviewResourceImage = "BattenFreeEnd";

                    treeInfo.WallFraming.IsVisible = true;

                    treeInfo.LConnection.IsVisible = false;
                    treeInfo.FConnection.IsVisible = true;
                    treeInfo.Ridge.IsVisible = IsRidgeVisible(treeInfo.Ct);
                    treeInfo.TConnection.IsVisible = false;

                    // Batten floors and roofs hide the second nogging node, which the siding layer
                    // had shown.
                    treeInfo.Nogging2.IsVisible = false;
                    treeInfo.VerticalNogging.IsVisible = true;
                    break;
                // Wall battens rename both nogging nodes with the localized horizontal nailer
                // captions.
                case FrameHostType.WallFrame:
                    treeInfo.VerticalNogging.ResourceImage = IMG_RES + "Tree\\Log\\SecondaryNoging.png";
                    treeInfo.Nogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer", "");
                    treeInfo.Nogging2.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer2", "");

                    // The first Nogging icon is replaced on the next line; the HorizontalNailer
                    // icon is kept, and CommonSettings shares it.
                    treeInfo.Nogging.ResourceImage = IMG_RES + "Tree\\Noging.png";
                    treeInfo.Nogging.ResourceImage = IMG_RES + "Tree\\HorizontalNailer\\Noging.png";
                    treeInfo.CommonSettings.ResourceImage = IMG_RES + "Tree\\HorizontalNailer\\Noging.png";
                    treeInfo.Nogging2.ResourceImage = IMG_RES + "Tree\\Noging.png";
                    treeInfo.CommonSettings.PreviewResourceImage = "HorizontalNailerWallFrame";
                    // L and F are set visible here; T and V keep the values from the siding wall
                    // branch.
                    treeInfo.LConnection.IsVisible = true;
                    treeInfo.FConnection.IsVisible = true;
                    treeInfo.Ridge.IsVisible = IsRidgeVisible(treeInfo.Ct);

                    break;
            }
            // Applies to every host and replaces the caption GetSidingInfo gave VerticalNogging.
            treeInfo.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree", "");

            return treeInfo;
        }

        #endregion
        /// <summary>
        /// Copies Ct, Ft and all twenty node properties into the target; a null target is ignored.
        /// The host constructor calls this on a factory result to adopt that layout.
        /// </summary>
        public void SetTo(TreeNodesInfoVM TreeInfo)
        {
            if (TreeInfo != null)
            {
                // Ct and Ft are copied too, so the target's GetPreviewImage follows the source
                // configuration.
                TreeInfo.Ct = Ct;
                TreeInfo.Ft = Ft;
                TreeInfo.CommonSettings = CommonSettings;
                TreeInfo.WallFraming = WallFraming;
                TreeInfo.WindowFraming = WindowFraming;
                TreeInfo.DoorFraming = DoorFraming;
                TreeInfo.OpeningFraming = OpeningFraming;
                TreeInfo.LConnection = LConnection;
                TreeInfo.TConnection = TConnection;
                TreeInfo.FConnection = FConnection;
                TreeInfo.VConnection = VConnection;
                TreeInfo.Ridge = Ridge;
                TreeInfo.Nogging = Nogging;
                TreeInfo.Nogging2 = Nogging2;
                TreeInfo.VerticalNogging = VerticalNogging;
                TreeInfo.Brace = Brace;
                TreeInfo.CutOpenings = CutOpenings;
                TreeInfo.HorAdditionalElements = HorAdditionalElements;
                TreeInfo.VerAdditionalElements = VerAdditionalElements;
                TreeInfo.VertHolesElements = VertHolesElements;
                TreeInfo.DetailsOnHorElements = DetailsOnHorElements;
                TreeInfo.DetailsOnStud = DetailsOnStud;
            }
        }
        /// <summary>
        /// Applies this instance's nodes to the real tree tabs, finding each tab by exact TAG match
        /// with FirstOrDefault. When several tabs share a tag only the first is updated, and a
        /// missing tag is skipped.
        /// </summary>
        internal void SetTo(ObservableCollectionEx<NameIRuleParameterProviderExtended> TreeTabs)
        {
            // Each lookup has its own try, so an exception for one tag does not stop the remaining
            // tags. That includes the ArgumentNullException a null collection raises.
            try
            {
                try
                {
                    // Tags are applied independently, so their order does not matter.
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CommonSettings"), CommonSettings);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WallFraming"), WallFraming);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WindowFraming"), WindowFraming);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DoorFraming"), DoorFraming);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "OpeningFraming"), OpeningFraming);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "LConnection"), LConnection);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "TConnection"), TConnection);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "FConnection"), FConnection);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VConnection"), VConnection);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Ridge"), Ridge);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging"), Nogging);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging2"), Nogging2);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerticalNogging"), VerticalNogging);
                }
                catch { }
                try
                {
                    // Tabs tagged Bridging and Nogging both receive the Nogging node, so whichever
                    // exists shows the same caption, icon and visibility; Bridging2 likewise
                    // mirrors Nogging2.
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging"), Nogging);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging2"), Nogging2);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CutOpenings"), CutOpenings);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Brace"), Brace);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "HorAdditionalElements"), HorAdditionalElements);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerAdditionalElements"), VerAdditionalElements);
                }
                catch { }
                try
                {
                    // The tab tag is VerHoleElements, which differs from the property name
                    // VertHolesElements; renaming either side breaks the match.
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerHoleElements"), VertHolesElements);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnHorElements"), DetailsOnHorElements);
                }
                catch { }
                try
                {
                    SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnStud"), DetailsOnStud);
                }
                catch { }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Copies one node's caption and icon onto one tab. A null tab is skipped, and an
        /// exception, such as one from a null nodeInfo, is swallowed.
        /// </summary>
        private void SetTo(NameIRuleParameterProviderExtended realNode, TreeNodeInfoVM nodeInfo)
        {
            try
            {
                if (realNode != null)
                {
                    realNode.Name = nodeInfo.DisplayName;
                    realNode.ImageResourceName = nodeInfo.ResourceImage;
                    // With OPEN_ALL_TREE on, the tab's visibility is left untouched, so the node
                    // IsVisible flags have no effect.
                    if (!GLOBAL_SETTINGS.OPEN_ALL_TREE)
                    {
                        realNode.IsVisible = nodeInfo.IsVisible;
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Maps a tab tag and stud type to a preview resource key by prepending a folder name
        /// chosen from Ct and Ft to a fixed key. For example, Ct Wood, Ft FloorFrame, tag
        /// DoorFraming and KingStud give FloorDoorFraming_King_Studs.
        /// </summary>
        public string GetPreviewImage(string tag, StudType studType)
        {
            string folder = "";
            // VerticalSiding maps to VerticalSiding, WoodLog and Siding share Log, Batting maps to
            // Batten, and Wood maps to Floor for non-wall hosts. Wall wood and every other
            // configuration get no prefix.
            switch (Ct)
            {
                case ConfigurationType.VerticalSiding:
                    folder = "VerticalSiding";
                    break;
                case ConfigurationType.WoodLog:
                case ConfigurationType.Siding:
                    folder = "Log";
                    break;
                // Wall wood keeps the empty prefix, so its keys are bare names such as
                // WallFraming_Top_Plate.
                case ConfigurationType.Wood:
                    if (Ft != FrameHostType.WallFrame)
                        folder = "Floor";
                    break;
                case ConfigurationType.Batting:
                    folder = "Batten";
                    break;
                default:
                    break;
            }
            try
            {
                switch (tag)
                {
                    // Opening and window tabs share the window keys.
                    case "OpeningFraming":
                    case "WindowFraming":
                        switch (studType)
                        {
                            case StudType.HeaderStud:
                            case StudType.TopSupportHeaderStud:
                                return folder + "WindowFraming_Header";
                            case StudType.KingStud:
                                return folder + "WindowFraming_King_Studs";
                            case StudType.SillStud:
                                return folder + "WindowFraming_Sill";
                            case StudType.TrimmerStud:
                                return folder + "WindowFraming_Trimmer_Studs";
                            case StudType.TopTrimmerStud:
                                return folder + "WindowFraming_Top_Trimmer_Studs";
                            case StudType.BottomCripleStud:
                                return folder + "WindowFraming_Bottom_Cripple_Studs";
                            case StudType.TopCrippleStud:
                                return folder + "WindowFraming_Top_Cripple_Studs";
                            case StudType.BottomTrimmerStud:
                                return folder + "WindowFraming_Bottom_Trimmer_Studs";
                            default:
                                // This stored key is already complete, so no folder is prepended.
                                return WindowFraming.PreviewResourceImage;
                        }
                    case "DoorFraming":
                        switch (studType)
                        {
                            case StudType.HeaderStud:
                            case StudType.TopSupportHeaderStud:
                                return folder + "DoorFraming_Header";
                            case StudType.KingStud:
                                return folder + "DoorFraming_King_Studs";
                            // Door sills reuse the window sill key; for example, the Log prefix
                            // gives LogWindowFraming_Sill.
                            case StudType.SillStud:
                                return folder + "WindowFraming_Sill";
                            case StudType.TrimmerStud:
                                return folder + "DoorFraming_Trimmer_Studs";
                            case StudType.TopTrimmerStud:
                                return folder + "DoorFraming_Top_Trimmer_Studs";
                            case StudType.TopCrippleStud:
                                return folder + "DoorFraming_Top_Cripple_Studs";
                            // Bottom trimmer and bottom cripple studs, like unlisted types, fall
                            // through to DoorFraming's stored preview key.
                            case StudType.BottomTrimmerStud:
                            case StudType.BottomCripleStud:
                                break;
                            default:
                                break;
                        }
                        return DoorFraming.PreviewResourceImage;
                    // Any other tag, including null because a null string matches no case, is
                    // handled by stud type; only bottom plates and nogging studs also look at the
                    // tag.
                    default:
                        switch (studType)
                        {
                            case StudType.TopStud:
                                return folder + "WallFraming_Top_Plate";
                            // Bottom plates choose a cut, not-cut or plain key from the tag. For
                            // example, folder Batten and tag Bottom_Plate_Cut give
                            // BattenWallFraming_Bottom_Plate_Cut.
                            case StudType.BottomStud:
                                switch (tag)
                                {
                                    case "Bottom_Plate_Cut":
                                        return folder + "WallFraming_Bottom_Plate_Cut";
                                    case "Bottom_Plate__Not_Cut":
                                        return folder + "WallFraming_Bottom_Plate__Not_Cut";
                                    default:
                                        return folder + "WallFraming_Bottom_Plate";
                                }
                            // The tag itself becomes the key; for example, Ct Batting and tag
                            // Nogging give BattenNogging, and a null tag leaves just the folder.
                            case StudType.NoggingStud:
                                return folder + tag;
                            case StudType.VerticalStud:
                                return folder + "WallFraming_Vertical_Stud";
                            case StudType.WallEndFEnd:
                                break;
                            default:
                                break;
                        }
                        // Wall-end studs and unlisted types fall back to the folder's opening
                        // frame key; for example, Log gives LogOpeningFrame.
                        return folder + "OpeningFrame";
                }

            }
            catch
            {
            }
            // Reached only when something inside the switch throws, for instance when
            // WindowFraming or DoorFraming is null.
            return OpeningFraming.PreviewResourceImage;
        }
        #region Localization
        /// <summary>
        /// Changes only DisplayName, using GetTabName with this instance's Ct and the given
        /// material. Tabs with the five listed tags keep their group names, and so do groups tagged
        /// CustomDisplayName.
        /// </summary>
        public void SetTabNames(ObservableCollectionEx<NameIRuleParameterProviderExtended> treeTabs, StructuralMaterialType mt)
        {
            try
            {
                //новый метод - устанавливает имя отображаемой вкладки 
                //в зависимости от типа обшивки и тэга вкладки

                if (treeTabs != null)
                    foreach (NameIRuleParameterProviderExtended item in treeTabs)
                    {
                        try
                        {
                            // Null tabs and tabs without a group provider are skipped. A null
                            // group inside a provider throws on its TAG and abandons the rest of
                            // that tab, while later tabs still run.
                            if (item?.RuleParamProvider != null)
                            {
                                // Group renaming is skipped for the whole tab when its tag is one
                                // of these five.
                                switch (item.TAG)
                                {
                                    case "DetailsOnHorElements":
                                    case "VerHoleElements":
                                    case "DetailsOnStud":
                                    case "AdditionalDetails":
                                    case "HorAdditionalElements":
                                        break;
                                    default:
                                        foreach (IRuleParameterExtendedProvider group in item.RuleParamProvider)
                                        {
                                            // CustomDisplayName groups are never renamed and are
                                            // not searched for inner groups.
                                            if (group.TAG != "CustomDisplayName")
                                            {
                                                {
                                                    // The custom header sill and the two joined trimmer
                                                    // groups keep their own names, but the double-tab
                                                    // check below still runs for them, so their inner
                                                    // groups are renamed.
                                                    if (group.TAG != "CustomHeaderSill" && group.TAG != "JoinedOpeningBottomTrimmer" && group.TAG != "JoinedTrimmerCustomType")
                                                    {
                                                        // Ct is read from this instance, so the tree must be
                                                        // prepared with the right configuration before
                                                        // renaming.
                                                        string tabName = GetTabName(Ct, group.TAG, group.GroupName, group.StudsType, mt);
                                                        // Nogging groups get the suffix
                                                        // GetRomanNumberFromIndexSkipFirst returns for their
                                                        // Index, nogging blocks get the suffix from
                                                        // GetIndexString, and all other groups get the bare
                                                        // tab name.
                                                        if (group is NoggingInfoVM nogging)
                                                        {
                                                            group.DisplayName = tabName + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(nogging.Index);
                                                        }
                                                        else
                                                        if (group is NoggingBlockVm noggingBlock)
                                                        {
                                                            group.DisplayName = tabName + noggingBlock.GetIndexString();
                                                        }
                                                        else group.DisplayName = tabName;
                                                    }
                                                    //если это сдвоенное позиционирование
                                                    if (group is DoubleTabOpeningRuleParameterProviderBase doubleTabGroup)
                                                    {
                                                        // A failure while walking the parameters abandons
                                                        // the remaining parameters of this group only.
                                                        try
                                                        {

                                                            // Inner groups are found only in parameters whose
                                                            // value is an ObservableCollectionEx of providers;
                                                            // other parameters are passed over.
                                                            foreach (RP.RuleParameterExtended ruleParameter in doubleTabGroup.RuleParameters)
                                                            {

                                                                if (ruleParameter.ValueObject is ObservableCollectionEx<IRuleParameterExtendedProvider> innerGroups)
                                                                    foreach (IRuleParameterExtendedProvider innerGroup in innerGroups)
                                                                    {
                                                                        try
                                                                        {
                                                                            // Null inner groups are skipped, and each inner
                                                                            // group has its own try, so one failure does not
                                                                            // stop its siblings.
                                                                            if (innerGroup != null)
                                                                                {
                                                                                    // Inner groups exclude only CustomHeaderSill and
                                                                                    // CustomDisplayName, so joined trimmer tags are
                                                                                    // renamed here even though they are skipped at the
                                                                                    // outer level.
                                                                                    if (innerGroup.TAG != "CustomHeaderSill" && innerGroup.TAG != "CustomDisplayName")
                                                                                    {
                                                                                        // Same naming rule as the outer groups: the
                                                                                        // stud-type name or the GroupName, plus the nogging
                                                                                        // suffix.
                                                                                        string innerTabName = GetTabName(Ct, innerGroup.TAG, innerGroup.GroupName, innerGroup.StudsType, mt);
                                                                                        if (innerGroup is NoggingInfoVM nogging)
                                                                                        {
                                                                                            innerGroup.DisplayName = innerTabName + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(nogging.Index);
                                                                                        }
                                                                                        else
                                                                                        if (innerGroup is NoggingBlockVm noggingBlock)
                                                                                        {
                                                                                            innerGroup.DisplayName = innerTabName + noggingBlock.GetIndexString();
                                                                                        }
                                                                                        else innerGroup.DisplayName = innerTabName;
                                                                                    }
                                                                                }
                                                                        }
                                                                        catch { }
                                                                    }
                                                            }
                                                        }
                                                        catch { }
                                                    }
                                                }
                                            }
                                        }
                                        break;
                                }
                            }
                        }
                        catch
                        {
                            //Игнорируем, если что-то идет не так, не будем устанавливать имена вкладок
                        }
                    }
            }
            catch { }
        }
        /// <summary>
        /// Returns the name StudTypeUtilities gives when the stud type is valid and the name is not
        /// blank. Otherwise, or if the lookup throws, returns defaultValue, which SetTabNames fills
        /// with the group's GroupName.
        /// </summary>
        private string GetTabName(ConfigurationType ct, string tabTag, string defaultValue, StudType st, StructuralMaterialType mt)
        {
            try
            {
                // INVALID skips the lookup entirely, so a group with StudType.INVALID and
                // GroupName G is shown as G.
                if (st != StudType.INVALID)
                {
                    // The tab tag, configuration and material are passed to the lookup along with
                    // the stud type.
                    string enumName = StudTypeUtilities.GetEnumName(st, ct, mt, tabTag);


                    // Whitespace-only names count as missing, so the group keeps its GroupName.
                    if (!string.IsNullOrWhiteSpace(enumName))
                    {
                        return enumName;
                    }
                }
            }
            catch { }

            return defaultValue;
        }
        #endregion
        #endregion
    }
}
