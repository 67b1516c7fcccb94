/*
 * Tests LabeledTextBox on its own, without the main window. It checks that the label sits over the
 * text box, which keys each restriction lets through and reports, and the two string extensions.
 * TypeKeys sends key presses straight to the inner TextBox and returns the keys that the box left
 * unhandled.
 */
namespace SortingNotepad.Tests {
    using System.Collections.Generic;
    using System.Globalization;
    using System.Reflection;
    using System.Windows.Forms;
    using Xunit;
    using LabeledBox = global::LabeledTextBox.LabeledTextBox;
    using Restriction = global::LabeledTextBox.DataTypeRestriction;
    using Strings = global::LabeledTextBox.StringExtensions;

    public class LabeledTextBoxTests {
        /// <summary>
        /// Types the keys into the box; returns those it took.
        /// </summary>
        private static string TypeKeys(LabeledBox box, string keys) {
            string taken = "";
            foreach (char key in keys) {
                KeyPressEventArgs e = new KeyPressEventArgs(key);
                // OnKeyPress is protected, so it is called through reflection, which runs the
                // box's KeyPress handler. A key counts as taken when the handler leaves Handled
                // false.
                typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box.TextBox, new object[] { e });
                taken += e.Handled ? "" : key.ToString();
            }

            return taken;
        }

        [Fact]
        public void ShowsTheLabelOverTheTextBox() {
            using (Form form = new Form()) {
                LabeledBox box = new LabeledBox { LabelText = "Name:", TextBoxText = "value" };
                form.Controls.Add(box);
                form.Show();
                Assert.Equal("value", box.TextBox.Text);
                // The constructor adds the text box first and the label second, so the label is at
                // index 1.
                Label label = (Label)box.Controls[1];
                Assert.Equal("Name:", label.Text);
                Assert.True(label.Bottom <= box.TextBox.Top);
            }
        }

        [Fact]
        public void RestrictionRejectsKeysAndReportsThem() {
            string separator = CultureInfo.CurrentCulture.DateTimeFormat.DateSeparator;
            LabeledBox box = new LabeledBox();
            List<char> rejected = new List<char>();
            box.UnwantedKeyUsed += (sender, e) => rejected.Add(e.Key);

            // dtrNone is the default, so every key passes, including '-' and backspace.
            Assert.Equal("a1-\b", TypeKeys(box, "a1-\b"));
            box.DataTypeRestriction = Restriction.dtrNaturalNumbers;
            // With natural numbers, 'a' and the date separator are rejected, while digits and
            // backspace pass.
            Assert.Equal("12\b", TypeKeys(box, "1a2" + separator[0] + "\b"));
            box.DataTypeRestriction = Restriction.dtrDate;
            // With dtrDate, the first separator character passes and 'x' is rejected.
            Assert.Equal("1" + separator[0] + "2", TypeKeys(box, "1" + separator[0] + "x2"));
            // Rejected keys are reported in the order they were typed.
            Assert.Equal(new[] { 'a', separator[0], 'x' }, rejected);
        }

        [Fact]
        public void FirstLetterToUpperAndCount() {
            // An accented first letter is raised to uppercase; an empty string comes back empty.
            Assert.Equal("Ábc", Strings.FirstLetterToUpperInvariant("ábc"));
            Assert.Equal("", Strings.FirstLetterToUpperInvariant(""));
            // The two commas in "a,b,c" give a count of 2.
            Assert.Equal(2, Strings.Count("a,b,c", ','));
        }
    }
}
