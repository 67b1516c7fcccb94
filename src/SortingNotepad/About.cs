namespace SortingNotepad {
    using System;
    using System.Reflection;
    using System.Windows.Forms;

    /// <summary>
    /// The About box: product name, version and copyright from the assembly's attributes.
    /// </summary>
    public static class About {
        /// <summary>
        /// Shows the About box.
        /// </summary>
        public static void ShowAboutDialog() {
            Assembly assembly = typeof(About).Assembly;
            string product = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute))).Product;
            string copyright = ((AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyCopyrightAttribute))).Copyright;
            MessageBox.Show(product + " " + assembly.GetName().Version + Environment.NewLine + copyright, Resources.Language.About, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
