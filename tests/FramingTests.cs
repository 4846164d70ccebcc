/*
 * Runs the framing code on the stub Revit document and checks four behaviours. A single-element
 * measurer dimensions a beam's location line in a given view, or in the active view when the view
 * is null. A measurement moves its line through a point and reports the sloped category. The
 * schema factory builds a public schema with one map field, and the line comparer matches lines by
 * their ordered end points. Each test builds its own Document, so element ids start again at 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.UI;
using DraleNor.ElementExtentions;
using DraleNor.Geometry;
using DraleNor.Revit.FramingDimensioning.BusinessLogic.Measure;
using DraleNor.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using DraleNor.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using DraleNor.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using DraleNor.Revit.FramingDimensioning.Common.Factories;
using DraleNor.Revit.FramingDimensioning.DataAccess.Repositories;
using Xunit;

namespace DraleNor.Tests;

public class FramingTests
{
    private static Line Bound(double x0, double y0, double x1, double y1) =>
        Line.CreateBound(new XYZ(x0, y0, 0), new XYZ(x1, y1, 0));

    [Fact]
    public void MeasureDimensionsTheLocationLineInTheGivenOrActiveView()
    {
        var doc = new Document();
        var uiDoc = new UIDocument(doc) { ActiveView = new View(doc) };
        var given = new View(doc);
        var dimensionType = new DimensionType(doc);
        var beam = new FamilySymbol(doc) { Location = new LocationCurve(Bound(0, 0, 4, 0)) };
        var rule = new ElementMeasureRule { DimensionType = dimensionType };
        var repository = new DimensionTypesRepository(doc);

        // The two measurers differ only in the last argument: a given view against null, which the
        // asserts expect to fall back to uiDoc.ActiveView.
        var inGiven = new SingleElementMeasurerGeneric(new DocumentContainer(uiDoc), rule, repository, given).Measure(beam).Single();
        var inActive = new SingleElementMeasurerGeneric(new DocumentContainer(uiDoc), rule, repository, null).Measure(beam).Single();

        Assert.Same(given, inGiven.View);
        Assert.Same(uiDoc.ActiveView, inActive.View);
        Assert.Same(dimensionType, inGiven.DimensionType);
        Assert.True(LineUtils.AreLinesEqual(Bound(0, 0, 4, 0), inGiven.Curve));
        // Two references, both to the beam's id, one for each end of its line.
        Assert.Equal(new[] { beam.Id, beam.Id }, inGiven.References.Select(r => r.ElementId));
        // A FamilySymbol whose Location was never set has no location line, so it gets an empty
        // list; a null element gives null instead.
        Assert.Empty(new SingleElementMeasurerGeneric(new DocumentContainer(uiDoc), rule, repository, given).Measure(new FamilySymbol(doc)));
        Assert.Null(new SingleElementMeasurerGeneric(new DocumentContainer(uiDoc), rule, repository, given).Measure(null));
    }

    [Fact]
    public void MeasurementMovesItsLineThroughThePointAndKnowsSloped()
    {
        var measurement = new MeasurementBase { MeasureLine = Bound(0, 0, 4, 0) };

        // Only the part of the offset that is square to the line is applied: (7,3,0) minus its 7
        // along X leaves (0,3,0), so the line from 0 to 4 on y=0 moves to y=3.
        measurement.MoveTo(new XYZ(7, 3, 0));

        Assert.True(LineUtils.AreLinesEqual(Bound(0, 3, 4, 3), measurement.MeasureLine));
        // A new measurement's category defaults to None, so it is not sloped until it is set to
        // Sloped.
        Assert.False(measurement.IsSlopedStrFraming());
        measurement.MeasurementCategoryType = MeasurementCategory.Sloped;
        Assert.True(measurement.IsSlopedStrFraming());
    }

    [Fact]
    public void SchemaFactoryBuildsAPublicSchemaWithOneMapField()
    {
        var guid = Guid.NewGuid();
        var factory = new SchemaFactory("FramingDimensions");

        // Create without a type argument is expected to give String values, and Create<int> Int32
        // values, both under the same GUID.
        var texts = factory.Create(guid);
        var numbers = factory.Create<int>(guid);

        Assert.Equal(new object[] { guid, "FramingDimensions", AccessLevel.Public, AccessLevel.Public },
            new object[] { texts.GUID, texts.SchemaName, texts.ReadAccessLevel, texts.WriteAccessLevel });
        var field = texts.ListFields().Single();
        // Type names are compared: the key is Guid and the value is String.
        Assert.Equal(new[] { "name", nameof(Guid), nameof(String) }, new[] { field.FieldName, field.KeyType.Name, field.ValueType.Name });
        Assert.Equal(typeof(int), numbers.ListFields().Single().ValueType);
    }

    [Fact]
    public void LineComparerTellsEqualLinesFromReversedAndMovedOnes()
    {
        var comparer = new LineComparer();
        var line = Bound(0, 0, 4, 0);

        Assert.True(comparer.Equals(line, Bound(0, 0, 4, 0)));
        // Lines that compare equal must also hash equally, or sets and dictionaries built with
        // this comparer would miss matches.
        Assert.Equal(comparer.GetHashCode(line), comparer.GetHashCode(Bound(0, 0, 4, 0)));
        // A reversed line is not equal, as in LineUtils.AreLinesEqual, and neither is a parallel
        // line one unit away.
        Assert.False(comparer.Equals(line, Bound(4, 0, 0, 0)));
        Assert.False(comparer.Equals(line, Bound(0, 1, 4, 1)));
    }
}
