/*
 * Pairs two settable elements, RelatedElement and InsertedElement; either may be null.
 */
using Autodesk.Revit.DB;

namespace DraleNor.ElementExtentions.StorageClasses
{
    public class InsertedElementDataItem
    {
        public Element RelatedElement { get; set; }
        public Element InsertedElement { get; set; }
    }
}
