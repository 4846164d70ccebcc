using Autodesk.Revit.DB;
using DraleNor.Common.ValueProviders.Interfaces;

namespace DraleNor.CncUtils.Model.FileNamimg.Providers;

/// <summary> Gives the name of an item. </summary>
public interface INameProvider<T> : IValueProvider<T, string>
{
}

/// <summary> Gives the file name of an element. </summary>
public interface IFileNameProvider : IValueProvider<Element, string>
{
}

/// <summary> The name provider's name of the element followed by the extension. </summary>
public class FileNameProviderByNameProvider(string extension, INameProvider<Element> nameProvider) : IFileNameProvider
{
    public string Provide(Element item)
    {
        return nameProvider.Provide(item) + extension;
    }
}
