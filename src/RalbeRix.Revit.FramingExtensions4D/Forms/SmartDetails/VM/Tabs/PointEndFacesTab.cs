/*
 * Builds a tab that passes its four weak add/remove callbacks unchanged to
 * MouseMoveChangeImageTabBase, then sets its tag and inner image.
 */
using System;
using System.Runtime.InteropServices;
using RalbeRix.CommonControls.UI.TreeConfiguration.Classes;
using RalbeRix.Revit.FramingExtensions4D.Classes.Utils;
using RalbeRix.Wpf.Extensions.EventsHandlers.WeakAction;

namespace RalbeRix.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointEndFacesTab:MouseMoveChangeImageTabBase
    {
       /// <summary>
       /// Win32 GDI import that frees a GDI object handle.
       /// </summary>
       [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        public PointEndFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "PointEndFacesTab";
            // The localized file name is placed in a pack URI, so that file must be built as a
            // resource of this assembly under Resources/Images/Tabs.
            TabInnerImage = $"pack://application:,,,/RalbeRix.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\{LocalizedFileNameProvider.GetLocalizedFileName("PointEndFacesTree_Tab1_2D_X.png")}";
           
           
        }

    }
}
