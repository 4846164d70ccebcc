using Autodesk.Revit.DB;

namespace DraleNor.Revit.FramingDimensioning.BusinessLogic.Measure
{
    public class Dimensioner
    {
        private Document _doc;

        public Dimensioner(Document doc)
        {
            _doc = doc;
        }

        /// <summary>
        /// Must be set by the caller before a dimension is made.
        /// </summary>
        public DimensionType DimensionType { get; set; }

        public Dimension CreateDimension(MeasurementBase measurement, View view)
        {
            return _doc.Create.NewDimension(view, measurement.MeasureLine, measurement.References, DimensionType);
        }
    }
}
