// Does the Revit host's part, on the stand-in of stubs/RevitAPI, and calls what an add-in command
// would, printing each result.
using System;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using DraleNor.BimCore.Services.ElementProviders;
using DraleNor.CncUtils.Model.FileNamimg.Providers;
using DraleNor.CncWood.Service.CncDataFormat;
using DraleNor.ElementExtentions;
using DraleNor.ElementExtentions.StorageClasses;
using DraleNor.Revit.Extentions.Forms;
using DraleNor.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using DraleNor.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using DraleNor.Revit.FramingDimensioning.Common.Factories;
using DraleNor.Revit.FramingDimensioning.DataAccess.Repositories;
using DraleNor.SmartBrowser.Mui;

namespace DraleNor.Example;

internal class ElementNameProvider : INameProvider<Element>
{
    public string Provide(Element item) => "Beam-" + item.Id;
}

internal static class Program
{
    private static void Main()
    {
        // Each element's id is the document's element count plus one, so the active view gets 1,
        // the dimension type 2 and the beams 3 and 4.
        var doc = new Document();
        var uiDoc = new UIDocument(doc) { ActiveView = new View(doc) };
        var dimensionType = new DimensionType(doc);
        // Two beams whose location lines run from the origin along X, 4 and 6.5 long; ToList
        // creates them once, where a lazy Select would make new elements, with new ids, each time
        // beams is read.
        var beams = new[] { 4.0, 6.5 }.Select(length => new FamilySymbol(doc)
            { Location = new LocationCurve(Line.CreateBound(XYZ.Zero, new XYZ(length, 0, 0))) }).ToList();

        // Of the four elements so far, only the beams are FamilySymbol instances.
        var framing = new ElementsProviderOfType(typeof(FamilySymbol)).Provide(doc);
        Console.WriteLine("Framing elements: " + string.Join(", ", framing.Select(e => e.Id)));

        // The last argument is the view; it is null here, and the tests expect each dimension then
        // to go into the active view.
        var measurer = new SingleElementMeasurerGeneric(new DocumentContainer(uiDoc),
            new ElementMeasureRule { DimensionType = dimensionType }, new DimensionTypesRepository(doc), null);
        // SelectMany is lazy, so each beam is measured as the loop reaches it; the tests expect
        // one dimension per beam, along its location line.
        foreach (var dimension in beams.SelectMany(measurer.Measure))
            Console.WriteLine($"Dimension {dimension.Id} in view {dimension.View.Id}: {dimension.Curve.GetEndPoint(0)} to {dimension.Curve.GetEndPoint(1)}, {dimension.References.Size} references");

        // The name provider gives Beam-3 for beams[0] and Beam-4 for beams[1].
        Console.WriteLine("CNC files: " + FileNameProviderBtl.Create(new ElementNameProvider()).Provide(beams[0]) + ", "
                          + FileNameProviderCdt4.Create(new ElementNameProvider()).Provide(beams[1]));

        // The tests expect exactly one map field, so Single below does not throw.
        var schema = new SchemaFactory("FramingDimensions").Create(Guid.NewGuid());
        var field = schema.ListFields().Single();
        Console.WriteLine($"Schema {schema.SchemaName} {schema.GUID}: {field.FieldName} {field.KeyType.Name} -> {field.ValueType.Name}");

        // Each beam is paired with the other, then beams[1] is deleted; the printed list shows
        // which pairs remain.
        var inserted = new InsertedElementData();
        inserted.AddItem(beams[0], beams[1]);
        inserted.AddItem(beams[1], beams[0]);
        inserted.Delete(beams[1]);
        Console.WriteLine("Inserted pairs left: " + string.Join(", ", inserted.Items.Select(i => i.RelatedElement.Id + "->" + i.InsertedElement.Id)));

        // One message, CannotMakeTypeCB, with no resolution type attempted; the printed result is
        // Continue or ProceedWithRollBack.
        var failures = new FailuresAccessor(new FailureMessageAccessor(BuiltInFailures.FamilyFailures.CannotMakeTypeCB));
        Console.WriteLine("Failures: " + new CantReplaceWarningSwallower().PreprocessFailures(failures));

        Console.WriteLine("Text: " + SmartBrowserMui.GetString("labelTitle", "Smart Browser"));
    }
}
