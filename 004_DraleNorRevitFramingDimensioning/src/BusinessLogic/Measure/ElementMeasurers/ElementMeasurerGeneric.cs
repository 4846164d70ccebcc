using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using DraleNor.Common.ValueProviders.Interfaces;
using DraleNor.Revit.FramingDimensioning.BusinessLogic.Model.Rule;

namespace DraleNor.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class ElementMeasurerGeneric
    {
        private UIDocument _uiDoc;
        private IProvider<View> _viewProvider;

        public ElementMeasurerGeneric(UIDocument uiDoc) : this(uiDoc, null)
        {
        }

        public ElementMeasurerGeneric(UIDocument uiDoc, IProvider<View> viewProvider)
        {
            _uiDoc = uiDoc;
            _viewProvider = viewProvider;
            Dimensioner = new Dimensioner(uiDoc.Document);
        }

        public Dimensioner Dimensioner { get; }

        /// <summary>
        /// One dimension along the element's location line, between its two ends, in the given view,
        /// else the provider's, else the active view. An element without a location line gets none.
        /// </summary>
        public IList<Dimension> MeasureElement(Element element, ElementMeasureRule rule, View view)
        {
            var dimensions = new List<Dimension>();
            if (element.Location is not LocationCurve { Curve: Line line })
                return dimensions;

            var measurement = new MeasurementBase { MeasureLine = line, Direction = line.Direction };
            measurement.References.Append(new Reference(element));
            measurement.References.Append(new Reference(element));
            dimensions.Add(Dimensioner.CreateDimension(measurement, view ?? _viewProvider?.Provide() ?? _uiDoc.ActiveView));
            return dimensions;
        }
    }
}
