// Plain stand-in of the Revit host's geometry types (RevitAPI), not the real API: only the members
// that the parts, the tests and the example call.
using System;

namespace Autodesk.Revit.DB
{
    public class XYZ(double x, double y, double z)
    {
        public static XYZ Zero { get; } = new(0, 0, 0);
        public double X { get; } = x;
        public double Y { get; } = y;
        public double Z { get; } = z;
        public static XYZ operator +(XYZ a, XYZ b) => new(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        public static XYZ operator -(XYZ a, XYZ b) => new(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        public static XYZ operator *(XYZ a, double d) => new(a.X * d, a.Y * d, a.Z * d);
        public double DotProduct(XYZ other) => X * other.X + Y * other.Y + Z * other.Z;
        public double GetLength() => Math.Sqrt(DotProduct(this));
        public XYZ Normalize() => this * (1 / GetLength());
        public bool IsAlmostEqualTo(XYZ other) => (this - other).GetLength() < 1e-9;
        public override string ToString() => $"({X}, {Y}, {Z})";
    }

    public abstract class Curve
    {
        public abstract XYZ GetEndPoint(int index);
    }

    public class Line : Curve
    {
        private readonly XYZ _start, _end;
        private Line(XYZ start, XYZ end) { _start = start; _end = end; }
        /// <summary>
        /// Accepts any two points, unlike Revit, which throws when they are almost equal; here such
        /// a line's Direction comes out NaN.
        /// </summary>
        public static Line CreateBound(XYZ start, XYZ end) => new(start, end);
        public override XYZ GetEndPoint(int index) => index == 0 ? _start : _end;
        public double Length => (_end - _start).GetLength();
        public XYZ Direction => (_end - _start).Normalize();
    }

    public class Plane
    {
        public XYZ Normal { get; private set; }
        public XYZ Origin { get; private set; }
        public static Plane CreateByNormalAndOrigin(XYZ normal, XYZ origin) => new() { Normal = normal.Normalize(), Origin = origin };
    }

    /// <summary> Translations only: the transforms that the callers make. </summary>
    public class Transform
    {
        public XYZ Origin { get; private set; }
        public static Transform Identity => CreateTranslation(XYZ.Zero);
        public static Transform CreateTranslation(XYZ vector) => new() { Origin = vector };
        public XYZ OfPoint(XYZ point) => point + Origin;
    }
}
