/*
 * Code-behind for a user control whose constructor does nothing beyond building its XAML content
 * with InitializeComponent.
 */
using System.Windows.Controls;

namespace DraleNor.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    ///     Interaction logic for AddRemoveItemsControlView.xaml
    /// </summary>
    public partial class AddRemoveItemsControlView : UserControl
    {
        public AddRemoveItemsControlView()
        {
            InitializeComponent();
        }
    }
}
