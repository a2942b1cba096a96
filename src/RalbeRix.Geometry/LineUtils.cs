using Autodesk.Revit.DB;

namespace RalbeRix.Geometry;

public static class LineUtils
{
    /// <summary>
    /// Two missing lines are equal and a missing line equals no other. Otherwise end point 0 must
    /// match end point 0 and end point 1 must match end point 1, each within Revit's tolerance.
    /// </summary>
    public static bool AreLinesEqual (Line? line1, Line? line2)
    {
        if (line1 is null || line2 is null)
        {
            return line1 is null && line2 is null;
        }
        return CurveUtils.GetEndPoint(line1, 0).IsAlmostEqualTo(CurveUtils.GetEndPoint(line2, 0))
            && CurveUtils.GetEndPoint(line1, 1).IsAlmostEqualTo(CurveUtils.GetEndPoint(line2, 1));
    }
}
