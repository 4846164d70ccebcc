// The types that Preloader.Load constructs, one of each library that it loads.
namespace DraleNor.Wpf.Extensions
{
    public class WpfStylesPreload
    {
    }
}

namespace DraleNor.Wpf.Controls
{
    public class Preload
    {
    }
}

namespace DraleNor.Wpf.Common
{
    public class Preload
    {
    }
}

namespace Ac.WpfControls
{
    public class IntegerUpDown
    {
    }
}

namespace DraleNor.Wpf.TreeListViewControl.TreeListViewCustom
{
    public class TextChangedBehavior
    {
    }
}

namespace DraleNor.Wpf.HelpWindow.ToolTipModlessWindow
{
    public class HelpItem
    {
    }
}
