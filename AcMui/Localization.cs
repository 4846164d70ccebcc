using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Ac.Mui
{
    /// <summary>
    /// Texts by code from string tables: the file "assembly name.Language.txt" in the assembly's
    /// folder, one "code=text" a line.
    /// </summary>
    public static class Localization
    {
        public static string Language { get; set; } = "en";

        public static string GetString(Assembly assembly, string mlCode, string defaultValue = "")
        {
            var table = Path.Combine(Path.GetDirectoryName(assembly.Location), assembly.GetName().Name + "." + Language + ".txt");
            if (!File.Exists(table))
                return defaultValue;
            var line = File.ReadLines(table).FirstOrDefault(l => l.StartsWith(mlCode + "=", StringComparison.Ordinal));
            return line == null ? defaultValue : line.Substring(mlCode.Length + 1);
        }

        /// <summary>
        /// Reads the common table, which is Ac.Mui's own.
        /// </summary>
        public static string GetString(string mlCode, string defaultValue = "")
        {
            return GetString(typeof(Localization).Assembly, mlCode, defaultValue);
        }

        /// <summary>
        /// The container and every control in it whose Name has a text in the table of the
        /// container's assembly get that text; the others keep theirs.
        /// </summary>
        public static void SetControlsText(Control container)
        {
            SetControlsText(container, container.GetType().Assembly);
        }

        private static void SetControlsText(Control control, Assembly assembly)
        {
            control.Text = GetString(assembly, control.Name, control.Text);
            foreach (Control child in control.Controls)
                SetControlsText(child, assembly);
        }
    }
}
