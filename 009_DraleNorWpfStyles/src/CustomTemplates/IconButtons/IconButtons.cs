using System.Windows.Controls;

namespace DraleNor.Wpf.Styles.CustomTemplates.IconButtons;

/// <summary> A button that shows an icon. </summary>
public class IconButton : Button
{
}

/// <summary> An icon button without a background. </summary>
public class IconButtonTransparent : IconButton
{
}
