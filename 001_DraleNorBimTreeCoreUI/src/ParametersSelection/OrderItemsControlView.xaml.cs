/*
 * Code-behind for a user control whose constructor only calls InitializeComponent to build its
 * XAML content.
 */
using System.Windows.Controls;

namespace DraleNor.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    ///     Interaction logic for OrderItemsControlView.xaml
    /// </summary>
    public partial class OrderItemsControlView : UserControl
    {
        public OrderItemsControlView()
        {
            InitializeComponent();
        }
    }
}
