/*
 * Built the same way as the end-face tab: the weak callbacks go to MouseMoveChangeImageTabBase,
 * then the tag and inner image are set.
 */
using System;
using System.Runtime.InteropServices;
using RalbeRix.CommonControls.UI.TreeConfiguration.Classes;
using RalbeRix.Revit.FramingExtensions4D.Classes.Utils;
using RalbeRix.Wpf.Extensions.EventsHandlers.WeakAction;

namespace RalbeRix.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointSideFacesTab:MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Win32 GDI import; returns false if the handle cannot be freed.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);


        public PointSideFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "PointSideFacesTab";
            // The name is resolved once here, and the pack URI requires the localized file to
            // exist as a resource in this assembly.
            TabInnerImage = $"pack://application:,,,/RalbeRix.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\{LocalizedFileNameProvider.GetLocalizedFileName("PointSideFacesTree_Tab1_2D_X.png")}";

        }
    }
}
