/*
 * Checks that LineComparer treats lines as equal endpoint by endpoint within a tolerance, and how
 * LineUtils.AreLinesEqual handles null and reversed lines.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using RalbeRix.Geometry;
using Xunit;

namespace RalbeRix.Tests;

public class LineComparerTests
{
    [Fact]
    public void HashSetKeepsOneOfTwoEqualLinesAndBothOfTwoDifferentOnes()
    {
        var lines = new HashSet<Line>(new LineComparer());

        // HashSet.Add returns true only when the comparer finds no equal line already stored.
        Assert.True(lines.Add(Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 0, 0))));
        Assert.False(lines.Add(Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 0, 0))));
        // Same start but a different end, so this line is distinct.
        Assert.True(lines.Add(Line.CreateBound(new XYZ(0, 0, 0), new XYZ(0, 1, 0))));
        // In doubles 0.1 + 0.2 is 0.30000000000000004. The start point differs from the origin by
        // about 0.3, so this is a new line.
        Assert.True(lines.Add(Line.CreateBound(new XYZ(0.1 + 0.2, 0, 0), new XYZ(1, 0, 0))));
        // An exact 0.3 matches the 0.1 + 0.2 line, so the comparer allows a tolerance. That leaves
        // 3 lines.
        Assert.False(lines.Add(Line.CreateBound(new XYZ(0.3, 0, 0), new XYZ(1, 0, 0))));
        Assert.Equal(3, lines.Count);
    }

    [Fact]
    public void UnboundLineStillGetsAHash()
    {
        Line unbound = Line.CreateUnbound(new XYZ(0, 0, 0), new XYZ(1, 0, 0));

        // For an unbound line the comparer's hash is the same as the line's own GetHashCode.
        Assert.Equal(unbound.GetHashCode(), new LineComparer().GetHashCode(unbound));
    }

    [Fact]
    public void AreLinesEqualNeedsBothOrNeitherLineAndTheEndsInTheSameOrder()
    {
        Line line = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 0, 0));

        // Two nulls count as equal, but one null against a line does not.
        Assert.True(LineUtils.AreLinesEqual(null, null));
        Assert.False(LineUtils.AreLinesEqual(line, null));
        Assert.False(LineUtils.AreLinesEqual(null, line));
        // Reversed endpoints do not match, so direction matters.
        Assert.False(LineUtils.AreLinesEqual(line, Line.CreateBound(new XYZ(1, 0, 0), new XYZ(0, 0, 0))));
    }
}
