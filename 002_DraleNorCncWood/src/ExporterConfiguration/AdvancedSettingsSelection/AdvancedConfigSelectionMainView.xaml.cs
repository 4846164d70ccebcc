using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace DraleNor.CncWood.ExporterConfiguration.AdvancedSettingsSelection;

/// <summary> Вид главного окна выбора доп. параметров </summary>
public partial class AdvancedConfigSelectionMainView : UserControl {
   /// <summary>
   /// Loads the XAML markup, which holds a single empty Grid with no named elements.
   /// </summary>
   public AdvancedConfigSelectionMainView() {
      InitializeComponent();
   }
}
