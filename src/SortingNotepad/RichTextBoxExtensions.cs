namespace SortingNotepad {
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// The horizontal scroll bar of a <see cref="RichTextBox"/>, told from the box's own state.
    /// </summary>
    public static class RichTextBoxExtensions {
        /// <summary>
        /// Whether the box shows its horizontal scroll bar: it may have one, does not wrap, and a
        /// line is wider than the box.
        /// </summary>
        public static bool HScrollVisible(RichTextBox textBox) {
            return (textBox.ScrollBars & RichTextBoxScrollBars.Horizontal) != 0 && !textBox.WordWrap
                   && textBox.Lines.Any(line => TextRenderer.MeasureText(line, textBox.Font).Width > textBox.ClientSize.Width);
        }

        /// <summary>
        /// The height of the horizontal scroll bar.
        /// </summary>
        public static int HScrollHeight(RichTextBox textBox) {
            return SystemInformation.HorizontalScrollBarHeight;
        }
    }
}
