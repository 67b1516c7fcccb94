namespace LabeledTextBox {
    using System.ComponentModel;
    using System.Globalization;
    using System.Windows.Forms;

    /// <summary>
    /// A label over a text box; typed keys are checked against <see cref="DataTypeRestriction"/>.
    /// </summary>
    public class LabeledTextBox : UserControl {
        private readonly Label label = new Label();
        private readonly TextBox textBox = new TextBox();

        /// <summary>
        /// Occurs when a typed key is rejected by the <see cref="DataTypeRestriction"/>.
        /// </summary>
        public event UnwatedKeyUsedHandler UnwantedKeyUsed;

        /// <summary>
        /// Initializes a new instance of the <see cref="LabeledTextBox"/> class.
        /// </summary>
        public LabeledTextBox() {
            label.AutoSize = true;
            label.Dock = DockStyle.Top;
            textBox.Dock = DockStyle.Top;
            textBox.KeyPress += new KeyPressEventHandler(textBox_KeyPress);
            Controls.Add(textBox);
            Controls.Add(label);
        }

        /// <summary>
        /// Gets or sets the text of the label.
        /// </summary>
        [Localizable(true)]
        public string LabelText {
            get {
                return label.Text;
            }
            set {
                label.Text = value;
            }
        }

        /// <summary>
        /// Gets or sets the text of the text box.
        /// </summary>
        public string TextBoxText {
            get {
                return textBox.Text;
            }
            set {
                textBox.Text = value;
            }
        }

        /// <summary>
        /// Gets the inner text box.
        /// </summary>
        public TextBox TextBox {
            get {
                return textBox;
            }
        }

        /// <summary>
        /// Gets or sets which typed keys the text box takes.
        /// </summary>
        [DefaultValue(DataTypeRestriction.dtrNone)]
        public DataTypeRestriction DataTypeRestriction { get; set; }

        /// <summary>
        /// Rejects a typed character that the restriction does not allow; editing keys always pass.
        /// </summary>
        private void textBox_KeyPress(object sender, KeyPressEventArgs e) {
            char key = e.KeyChar;
            bool allowed = char.IsControl(key) || DataTypeRestriction == DataTypeRestriction.dtrNone || char.IsDigit(key)
                           || (DataTypeRestriction == DataTypeRestriction.dtrDate && CultureInfo.CurrentCulture.DateTimeFormat.DateSeparator.IndexOf(key) >= 0);
            if (allowed) {
                return;
            }

            e.Handled = true;
            if (UnwantedKeyUsed != null) {
                UnwantedKeyUsed(this, new UnwantedKeyEventArgs(key));
            }
        }
    }
}
