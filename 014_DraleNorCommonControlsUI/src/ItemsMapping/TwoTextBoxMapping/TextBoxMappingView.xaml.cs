/*
 * Code-behind for a user control that only builds its XAML-defined content in the constructor,
 * with no further logic.
 */
using System.Windows;
using System.Windows.Controls;

namespace DraleNor.CommonControls.UI.ItemsMapping.TwoTextBoxMapping
{
	/// <summary>
	///     Interaction logic for TextBoxMappingView.xaml
	/// </summary>
	public partial class TextBoxMappingView : UserControl
	{
		public TextBoxMappingView ()
		{
			InitializeComponent ();
		}
	}
}
