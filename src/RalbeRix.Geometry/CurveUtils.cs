using Autodesk.Revit.DB;

namespace RalbeRix.Geometry;

public static class CurveUtils
{
    /// <summary>
    /// End point 0 or 1 of the curve; an unbound curve throws, as Revit does.
    /// </summary>
    public static XYZ GetEndPoint (Curve curve, int index)
    {
        return curve.GetEndPoint(index);
    }
}
