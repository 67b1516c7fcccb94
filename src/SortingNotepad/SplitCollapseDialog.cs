namespace SortingNotepad {
    using System.Windows.Forms;
    using LabeledTextBox;

    /// <summary>
    /// The input prompt of the Operations menu: the title as its caption, one field, OK and Cancel.
    /// </summary>
    public partial class SplitCollapseDialog : System.Windows.Forms.Form {
        /// <summary>
        /// Initializes a new instance of the <see cref="SplitCollapseDialog"/> class.
        /// </summary>
        public SplitCollapseDialog() {
            InitializeComponent();
        }

        /// <summary>
        /// Asks for a text.
        /// </summary>
        /// <param name="title">The caption of the dialog.</param>
        /// <param name="text">The entered text.</param>
        /// <param name="defaultText">The text the field starts with.</param>
        /// <returns>The dialog's result.</returns>
        public static DialogResult PerformDialog(string title, out string text, string defaultText) {
            text = defaultText;
            return PerformDialog(title, ref text, DataTypeRestriction.dtrNone);
        }

        /// <summary>
        /// Asks for a natural number.
        /// </summary>
        /// <param name="title">The caption of the dialog.</param>
        /// <param name="result">The entered number, or null for an empty field.</param>
        /// <param name="defaultValue">The number the field starts with.</param>
        /// <returns>The dialog's result.</returns>
        public static DialogResult PerformDialog(string title, out int? result, int defaultValue) {
            string text = defaultValue.ToString();
            DialogResult dialogResult = PerformDialog(title, ref text, DataTypeRestriction.dtrNaturalNumbers);
            int value;
            result = int.TryParse(text, out value) ? value : (int?)null;
            return dialogResult;
        }

        private static DialogResult PerformDialog(string title, ref string text, DataTypeRestriction restriction) {
            using (SplitCollapseDialog dialog = new SplitCollapseDialog()) {
                dialog.Text = title;
                dialog.input.DataTypeRestriction = restriction;
                dialog.input.TextBoxText = text;
                dialog.input.TextBox.SelectAll();
                DialogResult dialogResult = dialog.ShowDialog();
                text = dialog.input.TextBoxText;
                return dialogResult;
            }
        }
    }
}
