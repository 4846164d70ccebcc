// Stand-in for the package Microsoft.Xaml.Behaviors.Wpf, which is not served here: only the one
// class that the preloader constructs to load this assembly.
namespace Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction
    {
    }
}
