/*
 * Provides hover-driven image switching for configuration tabs. Subclasses set BaseImagePath and
 * BaseImageName and then call SetDefaultImages. The image setters join the folder from
 * GetBaseImagePath, the base name, a 2D or 3D marker and an optional suffix into TabInnerImage and
 * TabOutterImage. GetBaseImagePath reads the shared GLOBAL_STATE on every call, so each path
 * reflects that state when the image is set.
 */
namespace RalbeRix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    using System;
    using System.Windows.Input;
    using RalbeRix.CommonControls.UI.TreeConfiguration.Classes;
    using RalbeRix.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
    using RalbeRix.Wpf.Extensions.Base;
    using RalbeRix.Wpf.Extensions.EventsHandlers.WeakAction;
    using Ac.Mui;

    public class MouseMoveChangeImageTabBase : TreeViewTabProviderWithAddRemove
    {
        /// <summary>
        /// Folder prefix for this tab's images. It must not be null, because GetBaseImagePath calls
        /// Contains on it.
        /// </summary>
        public string BaseImagePath = "";
        public string BaseImageName = "";
        private ICommand _mouseEnterCommand;
        private ICommand _mouseLeaveCommand;

        public int SelectedTypeTabIndex
        {
            get;
            set;
        }

        /// <summary>
        /// Passes null add and remove actions to the base, so tabs built through this constructor
        /// start without them.
        /// </summary>
        public MouseMoveChangeImageTabBase() : base(null, null)
        {
        }

        public MouseMoveChangeImageTabBase(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction) : base(addTabAction, removeTabAction)
        {
        }

        /// <summary>
        /// Resets both images to their unsuffixed defaults. BaseImagePath and BaseImageName must be
        /// assigned first, because the paths are built from them at call time and are not rebuilt
        /// when those fields change later.
        /// </summary>
        public void SetDefaultImages()
        {
            this.SetSecondaryImage("");
            this.SetPrimaryImage("");
        }

        /// <summary>
        /// Builds the 3D outer image path. With folder F, base name CNC_Nailing_Tab1 and parameter
        /// "", the path is F + CNC_Nailing_Tab1_3D.png; with "A", it is F +
        /// CNC_Nailing_Tab1_3D_A.png. A whitespace-only parameter counts as empty.
        /// </summary>
        private void SetSecondaryImage(string parameter)
        {
            if (!string.IsNullOrWhiteSpace(parameter))
            {
                TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D_" + parameter + ".png";
                return;
            }
            TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D.png";
        }

        /// <summary>
        /// Picks the image folder by replacing the default resource prefix inside BaseImagePath.
        /// For example, on a non-flat host where IsSteelTool is true, Resources\Images\Tabs\CNC\
        /// becomes Resources\ImagesFloorMetal\Tabs\CNC\. If the prefix is absent, Replace returns
        /// the path unchanged.
        /// </summary>
        private string GetBaseImagePath()
        {
            var defaultImagesPath = "pack://application:,,,/RalbeRix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images";
            if (BaseImagePath.Contains("NonSheathingParts"))
            {
                defaultImagesPath = "pack://application:,,,/RalbeRix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images";
                // Non-flat hosts map to the floor folders, metal or wood depending on IsSteelTool.
                // Flat hosts switch to the ImagesM folder only when IsSteelTool is true.
                if (GLOBAL_STATE.FRAME_HOST_TYPE != WallType.Flat)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return BaseImagePath.Replace(defaultImagesPath, "pack://application:,,,/RalbeRix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorMetal");
                    }
                    return BaseImagePath.Replace(defaultImagesPath, "pack://application:,,,/RalbeRix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorWood");
                }
                else if (GLOBAL_STATE.IsSteelTool())
                {
                    return BaseImagePath.Replace(defaultImagesPath, "pack://application:,,,/RalbeRix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesM");
                }
            }
            else
            {
                if (GLOBAL_STATE.FRAME_HOST_TYPE != WallType.Flat)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return BaseImagePath.Replace(defaultImagesPath, "pack://application:,,,/RalbeRix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorMetal");
                    }
                    return BaseImagePath.Replace(defaultImagesPath, "pack://application:,,,/RalbeRix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorWood");
                }
                else if (GLOBAL_STATE.IsSteelTool())
                {
                    return BaseImagePath.Replace(defaultImagesPath, "pack://application:,,,/RalbeRix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesM");
                }
            }

            // Reached for a flat host when IsSteelTool is false, so the path is used as given.
            return BaseImagePath;
        }

        /// <summary>
        /// Builds the 2D inner image path the same way, with _2D in place of _3D.
        /// </summary>
        private void SetPrimaryImage(string parameter)
        {
            if (!string.IsNullOrWhiteSpace(parameter))
            {
                TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D_" + parameter + ".png";
                return;
            }
            TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D.png";
        }

        [System.Xml.Serialization.XmlIgnore]
        public ICommand MouseEnterCommand
        {
            get
            {
                // Created on first read and cached. Assigning null makes the next read create a
                // fresh default command, and XmlIgnore keeps the command out of XML serialization.
                return _mouseEnterCommand ?? (_mouseEnterCommand = new RelayCommandWithRS(delegate (object param)
                {
                    MouseEnter(param);
                }));
            }
            set
            {
                _mouseEnterCommand = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public ICommand MouseLeaveCommand
        {
            get
            {
                return _mouseLeaveCommand ?? (_mouseLeaveCommand = new RelayCommandWithRS(delegate (object param)
                {
                    MouseLeave(param);
                }));
            }
            set
            {
                _mouseLeaveCommand = value;
            }
        }

        /// <summary>
        /// Only a UiGroupCaption changes the images. Its DisplayImage becomes the 2D suffix and its
        /// DisplayImageSecondary the 3D suffix, and an empty suffix restores that image's default.
        /// A null or other parameter type leaves both images unchanged, and any exception thrown
        /// while building the paths is swallowed.
        /// </summary>
        private void MouseEnter(object param)
        {
            try
            {
                if (param != null)
                {
                    var uiGroupCaption = param as UiGroupCaption;
                    if (uiGroupCaption != null)
                    {
                        if (!string.IsNullOrWhiteSpace(uiGroupCaption.DisplayImage))
                        {
                            SetPrimaryImage(uiGroupCaption.DisplayImage);
                        }
                        else
                        {
                            SetPrimaryImage("");
                        }

                        if (!string.IsNullOrWhiteSpace(uiGroupCaption.DisplayImageSecondary))
                        {
                            SetSecondaryImage(uiGroupCaption.DisplayImageSecondary);
                        }
                        else
                        {
                            SetSecondaryImage("");
                        }
                    }
                }
            }
            catch
            {
                // ignore
            }
        }

        /// <summary>
        /// Ignores its parameter and returns both images to their defaults.
        /// </summary>
        private void MouseLeave(object param)
        {
            this.SetDefaultImages();
        }
    }
}
