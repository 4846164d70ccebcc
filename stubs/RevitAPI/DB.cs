// Plain stand-in of the Revit host (RevitAPI), not the real API: only the types and members that
// the parts, the tests and the example call. An element is made with a public constructor that
// files it in its Document under a new ElementId and UniqueId.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class ElementId(long value)
    {
        public long Value { get; } = value;
        public override string ToString() => Value.ToString();
    }

    public class Document
    {
        internal readonly Dictionary<long, Element> Elements = new();
        public Document() => Create = new Creation.Document(this);
        public Creation.Document Create { get; }
        public Element GetElement(ElementId id) => id != null && Elements.TryGetValue(id.Value, out var e) ? e : null;
    }

    public class Element
    {
        public Element(Document document)
        {
            Document = document;
            // Ids here are the element count plus one; in Revit, elements have no public
            // constructor and the host assigns ids.
            Id = new ElementId(document.Elements.Count + 1);
            document.Elements.Add(Id.Value, this);
        }
        public Document Document { get; }
        public ElementId Id { get; }
        public string UniqueId { get; } = Guid.NewGuid().ToString();
        /// <summary>
        /// Settable here, so callers can give an element a location line; in Revit,
        /// Element.Location is read-only.
        /// </summary>
        public Location Location { get; set; }
    }

    public class FamilySymbol(Document document) : Element(document);
    public class View(Document document) : Element(document);
    public class DimensionType(Document document) : Element(document);
    public class IndependentTag(Document document) : Element(document);

    public class Dimension(Document document, View view, Line curve, ReferenceArray references, DimensionType dimensionType) : Element(document)
    {
        public View View { get; } = view;
        public Line Curve { get; } = curve;
        public ReferenceArray References { get; } = references;
        public DimensionType DimensionType { get; } = dimensionType;
    }

    public enum StorageType { None, Integer }

    public class Location;

    public class LocationCurve(Curve curve) : Location
    {
        public Curve Curve { get; } = curve;
    }

    public class Reference(Element element)
    {
        public ElementId ElementId { get; } = element.Id;
    }

    public class ReferenceArray : IEnumerable<Reference>
    {
        private readonly List<Reference> _items = new();
        public int Size => _items.Count;
        public void Append(Reference reference) => _items.Add(reference);
        public IEnumerator<Reference> GetEnumerator() => _items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class FilteredElementCollector(Document document) : IEnumerable<Element>
    {
        private IEnumerable<Element> _elements = document.Elements.Values;
        public FilteredElementCollector OfClass(Type type)
        {
            _elements = _elements.Where(type.IsInstanceOfType);
            return this;
        }
        public IEnumerator<Element> GetEnumerator() => _elements.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}

namespace Autodesk.Revit.Creation
{
    using Autodesk.Revit.DB;

    public class Document(DB.Document document)
    {
        public Dimension NewDimension(View view, Line line, ReferenceArray references, DimensionType dimensionType) =>
            new(document, view, line, references, dimensionType);
    }
}

namespace Autodesk.Revit.UI
{
    using Autodesk.Revit.DB;

    public class UIDocument(Document document)
    {
        public Document Document { get; } = document;
        public View ActiveView { get; set; }
    }

    public static class TaskDialog
    {
        /// <summary>
        /// Writes to the console and returns nothing, unlike Revit, which shows a dialog and
        /// returns a TaskDialogResult.
        /// </summary>
        public static void Show(string title, string mainInstruction) => Console.WriteLine(title + ": " + mainInstruction);
    }
}
