/*
 * Supplies the elements of a Revit document that match a type fixed at construction, passing the
 * lookup to CollectorUtils.
 */
using System;
using System.Collections.Generic;
using DraleNor.Common.ValueProviders.Interfaces;
using DraleNor.ElementUtils;
using Autodesk.Revit.DB;

namespace DraleNor.BimCore.Services.ElementProviders;

public class ElementsProviderOfType(Type type) : IValueProvider<Document, List<Element>>
{
    /// <summary>
    /// Copied from the primary constructor parameter and not reassigned anywhere in this class.
    /// </summary>
    private Type _type = type;

    public List<Element> Provide(Document doc)
    {
        return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
    }
}
