/*
 * Holds a Revit dimension and its independent tag together in one mutable object, so both travel
 * as a pair.
 */
using DraleNor.Geometry;
using Autodesk.Revit.DB;

namespace DraleNor.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers {
    public class DimensionAndTag {
        public Dimension Dimension { get; set; }
        public IndependentTag Tag { get; set; }

        /// <summary>
        /// Stores both arguments as given, with no null checks.
        /// </summary>
        public DimensionAndTag(Dimension dimension, IndependentTag tag) {
            Dimension = dimension;
            this.Tag = tag;
        }
    }
}
