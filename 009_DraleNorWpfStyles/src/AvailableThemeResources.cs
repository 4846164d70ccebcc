/*
 * Bundles one common resource set with one resource set per theme type, filling both with fixed
 * instances when constructed.
 */
using System.Collections.Generic;

namespace DraleNor.Wpf.Styles;

internal class AvailableThemeResources
{
    public IThemeResources CommonResources { get; set; }
    public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = new();
    public AvailableThemeResources()
    {
        this.CommonResources = new CommonTheme();
        // Dictionary.Add throws on a repeated key, so each theme type can map to only one resource
        // set.
        this.ThemesResources.Add(ThemeType.Light, new LightTheme());
        this.ThemesResources.Add(ThemeType.Dark, new DarkTheme());
    }
}
