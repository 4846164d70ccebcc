// Types that the export's data classes only name; nothing is called on them here.
namespace DraleNor.CncWood.ExporterConfiguration
{
    public interface ICncFrame
    {
    }

    public class FrameAnalyzerConfiguration
    {
    }
}

namespace DraleNor.CncWood.Service.CncDataFormat
{
    public class LayeredHostM
    {
    }
}

namespace DraleNor.Revit.FramingExtensions4D.Classes.Selection
{
    public class WallAndFrames
    {
    }
}

namespace Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes
{
    public class HostObjectAttrbutesAndLayerInfo
    {
    }
}

namespace DraleNor.CompoundStructureExtensions.Classes
{
    public class CompoundStructureLayerInfo
    {
    }
}
