/*
 * Lets Revit lines serve as hash-based collection keys, with equality decided by LineUtils and
 * hashes built from both endpoints' text.
 */
using Autodesk.Revit.DB;

using System.Collections.Generic;

namespace DraleNor.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y)
        {
            return LineUtils.AreLinesEqual(x, y);
        }

        public int GetHashCode(Line obj)
        {
            try
            {
                return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();
            }
            catch
            {
            }
            // If reading either endpoint throws, the object's own hash is used instead.
            return obj.GetHashCode();
        }
    }
}
