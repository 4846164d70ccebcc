using DraleNor.CncUtils.Model.FileNamimg;
using DraleNor.CncUtils.Model.FileNamimg.Providers;
using Autodesk.Revit.DB;

namespace DraleNor.CncWood.Service.CncDataFormat;

/// <summary> Фабрика для создания поставщика имён файлов .CDT </summary>
public class FileNameProviderCdt4 {
	/// <summary>
	/// Every file gets the ".CDT" extension; the base name comes from the supplied element namer.
	/// </summary>
	public static IFileNameProvider Create(INameProvider<Element> nameProvider) {
		return new FileNameProviderByNameProvider(".CDT", nameProvider);
	}
}
