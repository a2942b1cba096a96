/*
 * Lets hash-based collections compare Revit lines through LineUtils, hashing each line from the
 * text of its two endpoints.
 */
using Autodesk.Revit.DB;

using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace RalbeRix.Geometry;

public class LineComparer : IEqualityComparer<Line>
{
    public bool Equals (Line? x, Line? y)
    {
        return LineUtils.AreLinesEqual(x, y);
    }

    public int GetHashCode ([DisallowNull] Line obj)
    {
        try
        {
            return (CurveUtils.GetEndPoint(obj, 0).ToString()
                + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();
        }
        catch { }
        // Reached only when reading or formatting an endpoint throws, since the empty catch
        // swallows that exception.
        return obj.GetHashCode();
    }
}
