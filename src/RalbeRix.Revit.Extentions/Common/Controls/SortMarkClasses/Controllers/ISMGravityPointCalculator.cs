/*
 * Declares one operation that computes a string from a Revit element.
 */
using Autodesk.Revit.DB;

namespace RalbeRix.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers
{
    public interface ISMGravityPointCalculator
    {
        /// <summary>
        /// The string's format is set by each implementation, not here.
        /// </summary>
        string Compute(Element element);
    }
}
