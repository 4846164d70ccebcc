using Ac.Mui;

namespace DraleNor.Revit.Extentions.Utilities;

public static class TranslationUtilities
{
    /// <summary>
    /// The text of the common table, else defaultValue.
    /// </summary>
    public static string GetText(string code, string defaultValue)
    {
        return Localization.GetString(code, defaultValue);
    }
}
