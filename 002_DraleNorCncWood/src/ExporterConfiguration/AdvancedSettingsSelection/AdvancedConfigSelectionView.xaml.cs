/*
 * Code-behind for a WPF user control whose constructor does nothing but load its XAML-defined
 * layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace DraleNor.CncWood.ExporterConfiguration.AdvancedSettingsSelection;

/// <summary>
/// Interaction logic for AdvancedConfigSelectionView.xaml
/// </summary>
public partial class AdvancedConfigSelectionView : UserControl {
   public AdvancedConfigSelectionView() {
      // Builds the elements declared in the markup, so it must run before any of them is used.
      InitializeComponent();
   }
}
