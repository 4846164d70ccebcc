using DraleNor.BuiltInTags;
using DraleNor.Dimensions;
using DraleNor.Geometry;
using DraleNor.Geometry.Points;
using DraleNor.Geometry.PolyCurve;
using DraleNor.Revit.CategoryExtensions;
using DraleNor.Revit.Geometry;
using DraleNor.Revit.PolyCurveExtensions;
using DraleNor.Revit.Tags;
using DraleNor.Tags;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;

namespace DraleNor.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers {
    /// <summary>
    /// Keeps a placed dimension and its tag together; the public setters let either be swapped
    /// later.
    /// </summary>
    public class DimensionAndTag {
        public Dimension Dimension { get; set; }
        public IndependentTag Tag { get; set; }

        /// <summary>
        /// Stores both as given, with no null check.
        /// </summary>
        public DimensionAndTag(Dimension dimension, IndependentTag tag) {
            Dimension = dimension;
            this.Tag = tag;
        }
    }
}
