using Autodesk.Revit.DB;

namespace DraleNor.Geometry
{
    public static class LineUtils
    {
        /// <summary>
        /// The same start and the same end, each within XYZ.IsAlmostEqualTo; a reversed line is not
        /// equal.
        /// </summary>
        public static bool AreLinesEqual(Line x, Line y)
        {
            return x.GetEndPoint(0).IsAlmostEqualTo(y.GetEndPoint(0)) && x.GetEndPoint(1).IsAlmostEqualTo(y.GetEndPoint(1));
        }
    }

    public static class CurveUtils
    {
        public static XYZ GetEndPoint(Curve curve, int index)
        {
            return curve.GetEndPoint(index);
        }
    }
}
