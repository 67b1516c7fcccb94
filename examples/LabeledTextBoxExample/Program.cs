/*
 * Prints what two string extensions return for a sample string, then runs a form with a
 * date-restricted LabeledTextBox docked at the top and a label docked at the bottom. Each key the
 * box rejects raises UnwantedKeyUsed, whose handler shows the key in the label and writes it to
 * the console.
 */
namespace LabeledTextBoxExample {
    using System;
    using System.Windows.Forms;
    using LabeledTextBox;

    /// <summary>
    /// Shows a date-restricted LabeledTextBox that reports rejected keys, and prints what the
    /// string extensions return for a sample string.
    /// </summary>
    internal static class Program {
        [STAThread]
        private static void Main() {
            const string sample = "sorting, notepad, example";
            Console.WriteLine("FirstLetterToUpperInvariant(\"{0}\") = \"{1}\"", sample, sample.FirstLetterToUpperInvariant());
            Console.WriteLine("Count(\"{0}\", ',') = {1}", sample, sample.Count(','));

            Form form = new Form { Text = "LabeledTextBox example", ClientSize = new System.Drawing.Size(300, 80) };
            // The type has the same name as its namespace, so it is named in full from the global
            // namespace. With dtrDate, the box lets through only control keys, digits and
            // characters of the current culture's date separator.
            var date = new global::LabeledTextBox.LabeledTextBox {
                LabelText = "Date (digits and the date separator only):",
                DataTypeRestriction = DataTypeRestriction.dtrDate,
                Dock = DockStyle.Top,
                Height = 40
            };
            Label rejected = new Label { Dock = DockStyle.Bottom };
            // The box has already set Handled before raising this event, so the rejected key never
            // reaches the text.
            date.UnwantedKeyUsed += (sender, e) => {
                rejected.Text = "Rejected key: '" + e.Key + "'";
                Console.WriteLine(rejected.Text);
            };
            form.Controls.Add(date);
            form.Controls.Add(rejected);
            Application.Run(form);
        }
    }
}
