/*
 * Memoizes the two element searches of IntersectionsFinder: each override runs the base search
 * once, copies the result into a list and returns that same list on every later call on this
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using DraleNor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using DraleNor.Revit.InsertExtensions.Model.Base;
using DraleNor.Revit.InsertExtensions.Searching.ElementSearchers;

namespace DraleNor.Revit.InsertExtensions.Model
{
    public class CachedIntersectionFinder : IntersectionsFinder
    {
        /// <summary>
        /// Holds the first full search result and stays null until GetIntesectingElements first
        /// runs.
        /// </summary>
        private List<Tuple<Element, Transform,
                        Line, XYZ, Line>>
            _cachedAroundElements;

        private List<Tuple<Element, Transform>>
            _cachedAroundElementsLight;

        public CachedIntersectionFinder (ElementHost elementHost,
            SDRule rule,
            IElementSearcher elementSearcher) : base(elementHost, rule, elementSearcher)
        {
        }
        protected override IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine,
            List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            // Checks for null rather than emptiness, so an empty first result is still cached and
            // not searched again; arguments passed on later calls are not used.
            if (_cachedAroundElements is null)
            {
                _cachedAroundElements =
                    base.GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections).ToList();
            }

            return _cachedAroundElements;
        }

        protected override IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
        {
            if (_cachedAroundElementsLight is null)
            {
                // ToList runs the base enumeration once, so later callers do not repeat the
                // search.
                _cachedAroundElementsLight = base.GetIntersectingElementsLight().ToList();
            }

            return _cachedAroundElementsLight;
        }
    }
}
