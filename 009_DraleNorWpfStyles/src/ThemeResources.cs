namespace DraleNor.Wpf.Styles;

/// <summary>
/// The resources of one theme.
/// </summary>
public interface IThemeResources
{
}

public enum ThemeType
{
    Light,
    Dark
}

/// <summary> Resources shared by every theme. </summary>
public class CommonTheme : IThemeResources
{
}

public class LightTheme : IThemeResources
{
}

public class DarkTheme : IThemeResources
{
}

/// <summary> Constructed by the preloader to load this assembly. </summary>
public class WpfStylesPreload
{
}
