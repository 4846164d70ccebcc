/*
 * Checks two intersection finders against a fake searcher that returns a fixed list of elements
 * with their transforms and counts its calls. The plain finder is expected to move each curve by
 * its transform and report where it crosses the given planes, while the cached finder must search
 * once and return its first result unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using DraleNor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using DraleNor.Revit.InsertExtensions.Model;
using DraleNor.Revit.InsertExtensions.Model.Base;
using DraleNor.Revit.InsertExtensions.Searching.ElementSearchers;
using Xunit;

namespace DraleNor.Tests;

public class IntersectionTests
{
    /// <summary>
    /// Ignores host and rule, so every search returns the same list, and Searches lets the caching
    /// test prove there was only one search.
    /// </summary>
    private class CountingSearcher(List<Tuple<Element, Transform>> around) : IElementSearcher
    {
        public int Searches;

        public IEnumerable<Tuple<Element, Transform>> Search(ElementHost host, SDRule rule)
        {
            Searches++;
            return around;
        }
    }

    /// <summary>
    /// A vertical line from (x,0,0) to (x,0,10), which crosses the plane at z 3 but not the one at
    /// z 20.
    /// </summary>
    private static Element Stud(Document doc, double x) =>
        new FamilySymbol(doc) { Location = new LocationCurve(Line.CreateBound(new XYZ(x, 0, 0), new XYZ(x, 0, 10))) };

    private static readonly List<Plane> Planes =
        [Plane.CreateByNormalAndOrigin(new XYZ(0, 0, 1), new XYZ(0, 0, 20)), Plane.CreateByNormalAndOrigin(new XYZ(0, 0, 1), new XYZ(0, 0, 3))];

    [Fact]
    public void FinderGivesTheCrossingsOfElementsAlongASearchDirection()
    {
        var doc = new Document();
        var moved = Stud(doc, 0);
        var plain = Stud(doc, 2);
        Element slanted = new FamilySymbol(doc) { Location = new LocationCurve(Line.CreateBound(XYZ.Zero, new XYZ(5, 0, 10))) };
        Element above = new FamilySymbol(doc) { Location = new LocationCurve(Line.CreateBound(new XYZ(3, 0, 4), new XYZ(3, 0, 10))) };
        // The moved stud starts at x 0, but its translation by 1 along X puts its crossing at
        // (1,0,3); the element above starts at z 4, so it never reaches z 3.
        var searcher = new CountingSearcher([
            Tuple.Create(moved, Transform.CreateTranslation(new XYZ(1, 0, 0))),
            Tuple.Create(plain, Transform.Identity),
            Tuple.Create(slanted, Transform.Identity),
            Tuple.Create(above, Transform.Identity)]);
        var finder = new IntersectionsFinder(new ElementHost(new FamilySymbol(doc)), new SDRule(), searcher);

        var found = finder.FindIntersections(null, Planes, [new XYZ(0, 0, -2)]).ToList();

        // Only the two vertical studs are expected, in input order; the slanted line and the short
        // one above the plane are left out.
        Assert.Equal(new[] { moved, plain }, found.Select(f => f.Item1));
        Assert.True(found[0].Item4.IsAlmostEqualTo(new XYZ(1, 0, 3)));
        Assert.True(found[1].Item4.IsAlmostEqualTo(new XYZ(2, 0, 3)));
        // Item5 is the transformed curve, so the moved stud's top end lies at x 1, not 0.
        Assert.True(found[0].Item5.GetEndPoint(1).IsAlmostEqualTo(new XYZ(1, 0, 10)));
    }

    [Fact]
    public void CachedFinderSearchesOnceAndKeepsTheFirstResult()
    {
        var doc = new Document();
        var searcher = new CountingSearcher([Tuple.Create(Stud(doc, 0), Transform.Identity)]);
        var finder = new CachedIntersectionFinder(new ElementHost(new FamilySymbol(doc)), new SDRule(), searcher);

        finder.FindElementsAround();
        finder.FindElementsAround();
        var first = finder.FindIntersections(null, Planes, [new XYZ(0, 0, 1)]);
        // Another direction is passed here, yet the very same object must come back.
        var later = finder.FindIntersections(null, Planes, [new XYZ(1, 0, 0)]);

        Assert.Equal(1, searcher.Searches);
        Assert.Single(first);
        Assert.Same(first, later);
    }
}
