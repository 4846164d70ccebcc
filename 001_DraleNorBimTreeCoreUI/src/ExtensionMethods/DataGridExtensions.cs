using System;
using System.Windows.Controls;
using System.Windows.Input;

namespace DraleNor.Common.ExtensionMethods
{
    public static class DataGridExtensions
    {
        /// <summary>
        /// A letter or digit key selects, and scrolls into view, the next row after the selected one
        /// whose item's text starts with that character, ignoring case and wrapping round. Any other
        /// key changes nothing.
        /// </summary>
        public static void SelectRowByKeyPress(this DataGrid dataGrid, Key key)
        {
            string typed;
            if (key >= Key.A && key <= Key.Z)
                typed = ((char) ('A' + (key - Key.A))).ToString();
            else if (key >= Key.D0 && key <= Key.D9)
                typed = ((char) ('0' + (key - Key.D0))).ToString();
            else if (key >= Key.NumPad0 && key <= Key.NumPad9)
                typed = ((char) ('0' + (key - Key.NumPad0))).ToString();
            else
                return;

            var count = dataGrid.Items.Count;
            for (var step = 1; step <= count; step++)
            {
                var index = (dataGrid.SelectedIndex + step) % count;
                var item = dataGrid.Items[index];
                if (item?.ToString().StartsWith(typed, StringComparison.OrdinalIgnoreCase) != true)
                    continue;
                dataGrid.SelectedIndex = index;
                dataGrid.ScrollIntoView(item);
                return;
            }
        }
    }
}
