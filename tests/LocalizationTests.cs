/*
 * Checks how translated strings are looked up in per-assembly text tables, and also tests a
 * failure preprocessor and the checks that tell calculated parameter GUIDs apart. Each
 * localization test writes a table file beside an assembly and then sets the shared static
 * Localization.Language. The expected texts show which keys were found and which fell back to
 * their defaults.
 */
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Ac.Mui;
using Autodesk.Revit.DB;
using DraleNor.Revit.Extentions.Common.Controls;
using DraleNor.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;
using DraleNor.Revit.Extentions.Forms;
using DraleNor.SmartBrowser.Mui;
using DraleNor.SplitExtentions.HelperClasses;
using Xunit;

namespace DraleNor.Tests;

public class LocalizationTests
{
    /// <summary> Writes the string table of an assembly for a language, as the product ships it. </summary>
    private static void WriteTable(Assembly assembly, string language, params string[] lines)
    {
        // An assembly named Demo and language "de" give Demo.de.txt in the assembly's folder, one
        // key=value pair per line.
        File.WriteAllLines(Path.Combine(Path.GetDirectoryName(assembly.Location),
            assembly.GetName().Name + "." + language + ".txt"), lines);
    }

    [Fact]
    public void GetStringReadsTheTableOfTheLanguageElseGivesTheDefault()
    {
        WriteTable(typeof(SmartBrowserMui).Assembly, "de", "labelTitle=Titel");
        Localization.Language = "de";
        Assert.Equal("Titel", SmartBrowserMui.GetString("labelTitle", "Title"));
        Assert.Equal("Missing", SmartBrowserMui.GetString("labelMissing", "Missing"));

        // No table is written for "xx", so even a key that the German table holds falls back to
        // its default.
        Localization.Language = "xx";
        Assert.Equal("Title", SmartBrowserMui.GetString("labelTitle", "Title"));
    }

    /// <summary>
    /// Declared here so that it belongs to the test assembly, whose table the next test writes.
    /// </summary>
    private class TestForm : Form
    {
    }

    [Fact]
    public void SetControlsTextSetsNestedControlsThatTheTableNames()
    {
        WriteTable(typeof(TestForm).Assembly, "fr", "form=Formulaire", "buttonOk=D'accord");
        Localization.Language = "fr";
        var panel = new Panel { Name = "panel" };
        var ok = new Button { Name = "buttonOk", Text = "OK" };
        var cancel = new Button { Name = "buttonCancel", Text = "Cancel" };
        panel.Controls.Add(ok);
        panel.Controls.Add(cancel);
        var form = new TestForm { Name = "form", Text = "Form" };
        form.Controls.Add(panel);

        // The panel sits between the form and its buttons, so the result shows that nested
        // controls are reached; buttonCancel has no entry and keeps its text.
        SmartBrowserMui.SetControlsText(form);

        Assert.Equal(new[] { "Formulaire", "D'accord", "Cancel" }, new[] { form.Text, ok.Text, cancel.Text });
    }

    [Fact]
    public void TranslateGroupFieldTranslatesTheGroupNamesOutsideEnglish()
    {
        WriteTable(typeof(Localization).Assembly, "es", "labelIdentityData=Identidad", "labelOther=Otros");
        Localization.Language = "en";
        Assert.Equal("Other", ListViewFieldsTranslation.TranslateGroupField("Other"));

        Localization.Language = "es";
        // Identity Data is expected to be read from the labelIdentityData entry and Other from
        // labelOther.
        Assert.Equal("Identidad", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));
        Assert.Equal("Otros", ListViewFieldsTranslation.TranslateGroupField("Other"));
        // Neither Graphics nor Length has an entry, yet the expected results differ: Graphics
        // gains a trailing period and Length comes back as given.
        Assert.Equal("Graphics.", ListViewFieldsTranslation.TranslateGroupField("Graphics"));
        Assert.Equal("Length", ListViewFieldsTranslation.TranslateGroupField("Length"));
    }

    [Fact]
    public void DescriptionWrapsTheLookedUpTextOrTheDefault()
    {
        WriteTable(typeof(Localization).Assembly, "it", "splitByLevel=Per livello");
        Localization.Language = "it";

        // The third and fourth arguments wrap the translated text, so Per livello becomes [Per
        // livello]; with no wrappers and no entry, the default comes back bare.
        Assert.Equal("[Per livello]", new LocalizedAttributeSplitExtensions("splitByLevel", "By level", "[", "]").Description);
        Assert.Equal("By grid", new LocalizedAttributeSplitExtensions("splitByGrid", "By grid").Description);
    }

    [Fact]
    public void CantReplaceWarningSwallowerRollsBackOnlyUnresolvableFailures()
    {
        var swallower = new CantReplaceWarningSwallower();
        var other = new FailureDefinitionId();

        Assert.Equal(FailureProcessingResult.Continue, swallower.PreprocessFailures(new FailuresAccessor()));
        // A message offering only the Default and DeleteElements resolutions lets processing
        // continue.
        Assert.Equal(FailureProcessingResult.Continue, swallower.PreprocessFailures(new FailuresAccessor(
            new FailureMessageAccessor(other, FailureResolutionType.Default, FailureResolutionType.DeleteElements))));
        // Adding FixElements to the same message turns the result into a rollback.
        Assert.Equal(FailureProcessingResult.ProceedWithRollBack, swallower.PreprocessFailures(new FailuresAccessor(
            new FailureMessageAccessor(other, FailureResolutionType.Default, FailureResolutionType.DeleteElements, FailureResolutionType.FixElements))));
        // A message with no resolutions next to a CannotMakeTypeCB message is expected to
        // continue.
        Assert.Equal(FailureProcessingResult.Continue, swallower.PreprocessFailures(new FailuresAccessor(
            new FailureMessageAccessor(other), new FailureMessageAccessor(BuiltInFailures.FamilyFailures.CannotMakeTypeCB))));
    }

    [Fact]
    public void EachParamGuidCheckTakesOnlyItsOwnUid()
    {
        var byConfig = AdditionalCalculatedParamInfoUtils.ConstructByConfigurationParamInfo().Uid;
        var createShared = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParamInfo().Uid;
        var sortMark = AdditionalCalculatedParamInfoUtils.ConstructSortMarkNumberParameterData().Uid;

        // Each row applies one check to all three uids and only the matching uid passes, so the
        // rows form a diagonal.
        Assert.Equal(new[] { true, false, false }, new[] { byConfig.IsByConfigParam(), createShared.IsByConfigParam(), sortMark.IsByConfigParam() });
        Assert.Equal(new[] { false, true, false }, new[] { byConfig.IsCreateSharedParamGuid(), createShared.IsCreateSharedParamGuid(), sortMark.IsCreateSharedParamGuid() });
        Assert.Equal(new[] { false, false, true }, new[] { byConfig.IsCalculatedSortMarkParamGuid(), createShared.IsCalculatedSortMarkParamGuid(), sortMark.IsCalculatedSortMarkParamGuid() });
    }
}
