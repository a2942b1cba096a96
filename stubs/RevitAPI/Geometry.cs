// Stand-in for Autodesk Revit's API (Autodesk.Revit.DB): points and lines, as far as RalbeRix calls them.
using System;
using System.Globalization;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// A point or vector in model space.
    /// </summary>
    public class XYZ
    {
        private const double Tolerance = 1.0e-9;

        public XYZ(double x, double y, double z)
        {
            this.X = x;
            this.Y = y;
            this.Z = z;
        }

        public double X { get; }

        public double Y { get; }

        public double Z { get; }

        /// <summary>
        /// True when every coordinate differs from the other point's by no more than the tolerance.
        /// </summary>
        public bool IsAlmostEqualTo(XYZ source)
        {
            return Math.Abs(this.X - source.X) <= Tolerance
                && Math.Abs(this.Y - source.Y) <= Tolerance
                && Math.Abs(this.Z - source.Z) <= Tolerance;
        }

        /// <summary>
        /// Gives the point as (x, y, z), each coordinate with nine decimals.
        /// </summary>
        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "({0:F9}, {1:F9}, {2:F9})", this.X, this.Y, this.Z);
        }
    }

    public abstract class Curve
    {
        public abstract bool IsBound { get; }

        /// <summary>
        /// Gives end point 0 or 1 of a bound curve; an unbound curve has none.
        /// </summary>
        public abstract XYZ GetEndPoint(int index);
    }

    /// <summary>
    /// A straight line, either bound by two end points or unbound through an origin along a
    /// direction.
    /// </summary>
    public class Line : Curve
    {
        private readonly XYZ _start;
        private readonly XYZ _end;
        private readonly bool _isBound;

        private Line(XYZ start, XYZ end, bool isBound)
        {
            _start = start;
            _end = end;
            _isBound = isBound;
        }

        public static Line CreateBound(XYZ endpoint1, XYZ endpoint2) => new Line(endpoint1, endpoint2, true);

        public static Line CreateUnbound(XYZ origin, XYZ direction) => new Line(origin, direction, false);

        public override bool IsBound => _isBound;

        public override XYZ GetEndPoint(int index)
        {
            if (!_isBound)
                throw new InvalidOperationException("The curve is unbound and has no end points.");
            if (index == 0)
                return _start;
            if (index == 1)
                return _end;
            throw new ArgumentOutOfRangeException(nameof(index), "The index must be 0 or 1.");
        }
    }
}
