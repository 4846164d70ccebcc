/*
 * Code-behind for a user control whose constructor only builds its XAML-defined content and adds
 * no logic of its own.
 */
using System.Windows;
using System.Windows.Controls;
namespace DraleNor.CommonControls.UI.ItemsMapping.TwoTextBoxMapping
{
	/// <summary>
	///     Interaction logic for TextBoxMappingEntryView.xaml
	/// </summary>
	public partial class TextBoxMappingEntryView : UserControl
	{
		public TextBoxMappingEntryView()
		{
			
			InitializeComponent();
		}

		
	}
}
