// Stand-in for the outside PrintPreviewRichTextBox library, which no registry serves: a
// PrintDocument that prints a RichTextBox's plain text in the box's font, with managed drawing only.
namespace PrintPreviewRichTextBox {
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    /// <summary>
    /// Prints the text of a <see cref="RichTextBox"/> inside the page margins, breaking long lines
    /// and going on to as many pages as the text needs.
    /// </summary>
    public class RichTextBoxDocument : PrintDocument {
        private readonly RichTextBox textBox;
        private string remaining;

        /// <summary>
        /// Initializes a new instance of the <see cref="RichTextBoxDocument"/> class.
        /// </summary>
        /// <param name="textBox">The box whose text is printed.</param>
        public RichTextBoxDocument(RichTextBox textBox) {
            this.textBox = textBox;
        }

        protected override void OnBeginPrint(PrintEventArgs e) {
            base.OnBeginPrint(e);
            remaining = textBox.Text;
        }

        protected override void OnPrintPage(PrintPageEventArgs e) {
            base.OnPrintPage(e);
            // Drawn in points, as libgdiplus places printed text at point coordinates; the margins
            // are in hundredths of an inch.
            e.Graphics.PageUnit = GraphicsUnit.Point;
            RectangleF bounds = new RectangleF(e.MarginBounds.X * 0.72f, e.MarginBounds.Y * 0.72f, e.MarginBounds.Width * 0.72f, e.MarginBounds.Height * 0.72f);
            float lineHeight = textBox.Font.GetHeight(e.Graphics);
            for (float y = bounds.Top; remaining.Length > 0 && y + lineHeight <= bounds.Bottom; y += lineHeight) {
                int length = NextLineLength(e.Graphics, bounds.Width);
                e.Graphics.DrawString(remaining.Substring(0, length).TrimEnd('\n'), textBox.Font, Brushes.Black, bounds.Left, y);
                remaining = remaining.Substring(length);
            }

            e.HasMorePages = remaining.Length > 0;
        }

        /// <summary>
        /// The length of the next printed line: the rest of the text line with its line break, or,
        /// where that is too wide, the longest start that fits, broken after its last space.
        /// </summary>
        private int NextLineLength(Graphics graphics, float width) {
            int end = remaining.IndexOf('\n');
            int length = (end < 0) ? remaining.Length : end;
            if (graphics.MeasureString(remaining.Substring(0, length), textBox.Font).Width <= width) {
                return (end < 0) ? length : length + 1;
            }

            int fits = 1;
            while (fits < length - 1) {
                int middle = (fits + length) / 2;
                if (graphics.MeasureString(remaining.Substring(0, middle), textBox.Font).Width <= width) {
                    fits = middle;
                } else {
                    length = middle;
                }
            }

            int space = remaining.LastIndexOf(' ', fits - 1, fits);
            return (space > 0) ? space + 1 : fits;
        }
    }
}
