/*
 * Code-behind for a user control with two data grids. Each grid's PreviewKeyDown handler passes
 * the pressed key to the SelectRowByKeyPress extension on that grid. Any exception thrown while
 * doing so is caught and discarded, so a key press never lets it escape the handler.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;
using DraleNor.Common.ExtensionMethods;
using DraleNor.Wpf.Preload;

namespace DraleNor.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    ///     Interaction logic for SelectedParameterView.xaml
    /// </summary>
    public partial class SelectedParameterView : UserControl
    {
        public SelectedParameterView()
        {
            InitializeComponent();
        }

        private void AvailableParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Any sender that is not a DataGrid is ignored, and the key event continues
                // unchanged.
                if (sender is not DataGrid dg) return;
                dg.SelectRowByKeyPress(e.Key);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Handles the second grid's key presses in the same way as the first: the key selects a
        /// row, and any exception is discarded.
        /// </summary>
        private void SelectedParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (sender is not DataGrid dg) return;
                dg.SelectRowByKeyPress(e.Key);
            }
            catch (Exception)
            {
            }
        }
    }
}
