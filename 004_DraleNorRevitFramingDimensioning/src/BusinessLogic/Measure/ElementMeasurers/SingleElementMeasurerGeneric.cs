/*
 * Creates Revit dimensions for one element under a single measurement rule. Each Measure call
 * builds a new ElementMeasurerGeneric, gives its dimensioner a dimension type looked up from the
 * repository, and hands the element and rule to it.
 */
using Autodesk.Revit.DB;
using DraleNor.Common.ValueProviders.Implementations;
using DraleNor.ElementExtentions;
using DraleNor.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using DraleNor.Revit.FramingDimensioning.DataAccess.Repositories;
using System.Collections.Generic;

namespace DraleNor.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class SingleElementMeasurerGeneric: IElementMeasurer<Element>
    {
        private DocumentContainer _docH;
        private ElementMeasureRule _measurementRule;
        private DimensionTypesRepository _dimensionTypeProvider;
        /// <summary>
        /// Optional; when null, the measurer is built without a view provider and null is passed on
        /// as the view.
        /// </summary>
        private View _view;

        public SingleElementMeasurerGeneric(DocumentContainer docH, ElementMeasureRule rule, DimensionTypesRepository dimensionTypeProvider, View view)
        {
            _docH = docH;
            _measurementRule = rule;
            _dimensionTypeProvider = dimensionTypeProvider;
            _view = view;
        }

        public IEnumerable<Dimension> Measure(Element item)
        {
            // Stays null when item is null, so callers get null rather than an empty list.
            IList<Dimension> dimensions = null;
            if (item != null)
            {
                // A new measurer is built on every call, so no dimensioner state carries over
                // between elements.
                ElementMeasurerGeneric em = null;
                if (_view != null)
                    em = new ElementMeasurerGeneric(_docH.UiDoc, new QuickProvider<View>(_view));
                else
                    em = new ElementMeasurerGeneric(_docH.UiDoc);

                // The rule's dimension type Id is resolved through the repository and assigned
                // before MeasureElement is called.
                em.Dimensioner.DimensionType = _dimensionTypeProvider.GetDimensionType(_measurementRule.DimensionType.Id);
                dimensions = em.MeasureElement(item, _measurementRule, _view);
            }
            return dimensions;
        }
    }
}
