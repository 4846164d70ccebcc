/*
 * Code-behind for a window that runs a preload step, then builds its XAML content, and closes when
 * its OK handler runs.
 */
using System.Windows;
using DraleNor.Wpf.Preload;

namespace DraleNor.CommonControls.UI.HtmlRichTextBoxWindow
{
	/// <summary>
	/// Interaction logic for RichTextBoxWindow.xaml
	/// </summary>
	public partial class RichTextBoxWindow : Window
	{
		public RichTextBoxWindow()
		{
			// This runs before InitializeComponent, so whatever it prepares is in place before the
			// XAML is loaded.
			Preloader.Load();

			InitializeComponent();
		}

		private void OkClick(object sender, RoutedEventArgs e)
		{
			Close();
		}
	}
}
