/*
 * Checks an element provider filtered by type, removal of inserted-element pairs, the change
 * notifications of a CNC command record, and CNC file names built from an element name. The
 * assembly attribute turns off parallel running for every test in this test assembly, so tests
 * that set static state run one at a time.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using DraleNor.BimCore.Services.ElementProviders;
using DraleNor.CncUtils.Model.FileNamimg.Providers;
using DraleNor.CncWood.Service.CncDataFormat;
using DraleNor.ElementExtentions.StorageClasses;
using DraleNor.ElementExtentions.StorageClasses.CNC.DataClasses;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DraleNor.Tests;

public class StorageAndProvidersTests
{
    [Fact]
    public void ElementsProviderOfTypeGivesOnlyElementsOfItsType()
    {
        var doc = new Document();
        var views = new[] { new View(doc), new View(doc) };
        new DimensionType(doc);
        new FamilySymbol(doc);

        // Each element built with the document is registered in it, and only the two views are
        // expected back, in creation order.
        var found = new ElementsProviderOfType(typeof(View)).Provide(doc);

        Assert.Equal(views, found);
    }

    [Fact]
    public void DeleteRemovesTheFirstPairOfTheInsertedElementOnly()
    {
        var doc = new Document();
        var related = new FamilySymbol(doc);
        var inserted = new FamilySymbol(doc);
        var other = new FamilySymbol(doc);
        var data = new InsertedElementData();
        var first = data.AddItem(related, inserted);
        var kept = data.AddItem(related, other);
        var second = data.AddItem(related, inserted);

        // Only the earliest pair holding inserted is removed; the later duplicate and the
        // unrelated pair stay, in order.
        data.Delete(inserted);

        Assert.Equal(new[] { kept, second }, data.Items);
    }

    [Fact]
    public void CncCommandInfoTellsBoundViewsOfEachChange()
    {
        var info = new CncCommandInfo();
        var changed = new List<string>();
        info.PropertyChanged += (_, e) => changed.Add(e.PropertyName);

        info.Command = CncCommand.None;
        info.CommandCode = "D1";
        info.DimensionFromStartEnd = 1;
        info.CommandTolerance = 2;
        info.CommandLength = 3;

        // Each setter raises PropertyChanged once with its own name, in the order the properties
        // were set.
        Assert.Equal(new[] { "Command", "CommandCode", "DimensionFromStartEnd", "CommandTolerance", "CommandLength" }, changed);
    }

    private class NameById : INameProvider<Element>
    {
        public string Provide(Element item) => "part-" + item.Id;
    }

    [Fact]
    public void CncFileNameIsTheElementNameWithTheFormatsExtension()
    {
        var doc = new Document();
        var beam = new FamilySymbol(doc);
        var post = new FamilySymbol(doc);

        // The fresh document numbers its elements from 1 in creation order, as these names expect;
        // the Cdt4 provider adds an upper-case extension.
        Assert.Equal("part-1.btl", FileNameProviderBtl.Create(new NameById()).Provide(beam));
        Assert.Equal("part-2.CDT", FileNameProviderCdt4.Create(new NameById()).Provide(post));
    }
}
