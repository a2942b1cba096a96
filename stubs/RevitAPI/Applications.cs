// Stand-in for Autodesk Revit's API (Autodesk.Revit.UI and .ApplicationServices): the application
// objects and the task dialog that RalbeRix calls.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.ApplicationServices
{
    /// <summary>
    /// The host application; its library paths are kept in memory.
    /// </summary>
    public class ControlledApplication
    {
        private Dictionary<string, string> _libraryPaths = new Dictionary<string, string>();

        public IDictionary<string, string> GetLibraryPaths() => new Dictionary<string, string>(_libraryPaths);

        public void SetLibraryPaths(IDictionary<string, string> paths)
        {
            _libraryPaths = new Dictionary<string, string>(paths);
        }
    }
}

namespace Autodesk.Revit.UI
{
    using Autodesk.Revit.ApplicationServices;

    /// <summary>
    /// What an add-in receives at start-up.
    /// </summary>
    public class UIControlledApplication
    {
        public ControlledApplication ControlledApplication { get; } = new ControlledApplication();
    }

    /// <summary>
    /// Shows a dialog by writing its title and text to the console.
    /// </summary>
    public static class TaskDialog
    {
        public static void Show(string title, string mainInstruction)
        {
            Console.WriteLine(title + ": " + mainInstruction);
        }
    }
}
