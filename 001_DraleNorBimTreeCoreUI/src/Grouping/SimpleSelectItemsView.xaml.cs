/*
 * Code-behind for a user control that calls Preloader.Load before InitializeComponent builds its
 * XAML content.
 */
using System.Windows.Controls;
using DraleNor.Common.ExtensionMethods;
using DraleNor.Wpf.Preload;

namespace DraleNor.BimTreeCore.UI.Grouping
{
    /// <summary>
    /// Interaction logic for SimpleSelectItemsView.xaml
    /// </summary>
    public partial class SimpleSelectItemsView : UserControl
    {
        public SimpleSelectItemsView()
        {
            Preloader.Load();
            InitializeComponent();
        }
    }
}
