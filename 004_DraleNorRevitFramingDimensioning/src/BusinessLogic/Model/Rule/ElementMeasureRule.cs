/*
 * Carries one settable DimensionType, null until a caller assigns it.
 */
using Autodesk.Revit.DB;

namespace DraleNor.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    public class ElementMeasureRule
    {
        public DimensionType DimensionType { get; set; }
    }
}
