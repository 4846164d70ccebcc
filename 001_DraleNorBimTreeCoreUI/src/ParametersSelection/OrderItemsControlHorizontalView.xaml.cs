/*
 * Code-behind for a horizontal user control whose constructor only builds its XAML content through
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace DraleNor.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    ///     Interaction logic for OrderItemsControlHorizontalView.xaml
    /// </summary>
    public partial class OrderItemsControlHorizontalView : UserControl
    {
        public OrderItemsControlHorizontalView()
        {
            InitializeComponent();
        }
    }
}
