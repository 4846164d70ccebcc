using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using DraleNor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using DraleNor.Revit.InsertExtensions.Searching.ElementSearchers;

namespace DraleNor.Revit.InsertExtensions.Model.Base
{
    /// <summary>
    /// Finds the elements around a host and where their location lines cross the host's planes.
    /// </summary>
    public class IntersectionsFinder
    {
        private ElementHost _elementHost;
        private SDRule _rule;
        private IElementSearcher _elementSearcher;

        public IntersectionsFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher)
        {
            _elementHost = elementHost;
            _rule = rule;
            _elementSearcher = elementSearcher;
        }

        public IEnumerable<Tuple<Element, Transform>> FindElementsAround()
        {
            return GetIntersectingElementsLight();
        }

        public IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> FindIntersections(Line intersectionLine,
            List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            return GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections);
        }

        protected virtual IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
        {
            return _elementSearcher.Search(_elementHost, _rule);
        }

        /// <summary>
        /// For each element around whose moved location line runs along one of the directions, the
        /// point where it crosses the first plane that it meets within its length.
        /// </summary>
        protected virtual IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine,
            List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            foreach (var (element, transform) in GetIntersectingElementsLight())
            {
                if (element.Location is not LocationCurve { Curve: Line line })
                    continue;
                var start = transform.OfPoint(line.GetEndPoint(0));
                var movedLine = Line.CreateBound(start, transform.OfPoint(line.GetEndPoint(1)));
                var direction = movedLine.Direction;
                if (!intersectionSearchDirections.Any(d => Math.Abs(Math.Abs(d.Normalize().DotProduct(direction)) - 1) < 1e-9))
                    continue;
                foreach (var plane in elementPlanes)
                {
                    var along = plane.Normal.DotProduct(direction);
                    if (Math.Abs(along) < 1e-9)
                        continue;
                    var distance = plane.Normal.DotProduct(plane.Origin - start) / along;
                    if (distance < 0 || distance > movedLine.Length)
                        continue;
                    yield return Tuple.Create(element, transform, intersectionLine, start + direction * distance, movedLine);
                    break;
                }
            }
        }
    }

    public class ElementHost
    {
        public ElementHost(Element host)
        {
            Host = host;
        }

        public Element Host { get; }
    }
}

namespace DraleNor.Revit.InsertExtensions.Searching.ElementSearchers
{
    using DraleNor.Revit.InsertExtensions.Model.Base;

    public interface IElementSearcher
    {
        /// <summary>
        /// The elements around the host, each with the Transform of the document it stands in.
        /// </summary>
        IEnumerable<Tuple<Element, Transform>> Search(ElementHost host, SDRule rule);
    }
}

namespace DraleNor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules
{
    /// <summary>
    /// The rule that the finder hands on to its searcher.
    /// </summary>
    public class SDRule
    {
    }
}
