/*
 * Creates and throws away one object of each listed type, so the code defining those types is
 * loaded when Load runs.
 */
namespace DraleNor.Wpf.Preload;
public static class Preloader 
{
  public static void Load()
  {
    // Each object is dropped at once; only what its construction triggers matters.
    new Extensions.WpfStylesPreload();
    new Styles.WpfStylesPreload();
    new Controls.Preload();
    new Common.Preload();
    new Ac.WpfControls.IntegerUpDown();
    new TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
    new HelpWindow.ToolTipModlessWindow.HelpItem();
    new Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
  }
}
