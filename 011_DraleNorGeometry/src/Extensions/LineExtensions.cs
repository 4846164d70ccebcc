using Autodesk.Revit.DB;

namespace DraleNor.Geometry.Extensions
{
    public static class LineExtensions
    {
        /// <summary>
        /// A new line of the same length and direction, moved square to the line so that it passes
        /// through point.
        /// </summary>
        public static Line MoveTo(this Line line, XYZ point)
        {
            var start = line.GetEndPoint(0);
            var offset = point - start;
            var shift = offset - line.Direction * offset.DotProduct(line.Direction);
            return Line.CreateBound(start + shift, line.GetEndPoint(1) + shift);
        }
    }
}
