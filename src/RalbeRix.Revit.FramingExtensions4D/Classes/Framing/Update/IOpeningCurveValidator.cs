using Autodesk.Revit.DB;

namespace RalbeRix.Revit.FramingExtensions4D.Classes.Framing.Update
{
    /// <summary>
    /// Decides whether a curve of an opening may be framed.
    /// </summary>
    public interface IOpeningCurveValidator
    {
        bool IsCurveValidForFrame(Curve c);
    }
}
