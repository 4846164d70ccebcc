/*
 * Wraps a Revit element name provider as a file name provider by passing it and the .btl extension
 * to FileNameProviderByNameProvider.
 */
using DraleNor.CncUtils.Model.FileNamimg.Providers;
using Autodesk.Revit.DB;

namespace DraleNor.CncWood.Service.CncDataFormat;

public class FileNameProviderBtl
{
    public static IFileNameProvider Create(INameProvider<Element> nameProvider)
    {
        return new FileNameProviderByNameProvider(".btl", nameProvider);
    }
}
