/*
 * Checks the main window's view: the line-number label, word wrap, the font dialog, the text-size
 * reset key and the Czech user interface. Menu items are clicked and dialogs answered as they
 * open, and the status label tells whether the document counts as changed.
 */
namespace SortingNotepad.Tests {
    using System.Drawing;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using Xunit;

    public class ViewTests : Notepad {
        private Label LineNumbers {
            // Single throws unless the window holds exactly one label.
            get { return Window.Controls.OfType<Label>().Single(); }
        }

        [Fact]
        public void StartsAsTheSettingsSay() {
            Assert.True(Item("lineNumbersToolStripMenuItem").Checked);
            Assert.True(LineNumbers.Visible);
            Assert.False(Item("wordWrapToolStripMenuItem").Checked);
            Assert.False(Box.WordWrap);
            Assert.True(Item("englishToolStripMenuItem").Checked);
        }

        [Fact]
        public void WordWrapTogglesAndHidesLineNumbers() {
            Item("wordWrapToolStripMenuItem").PerformClick();
            Assert.True(Box.WordWrap);
            Assert.False(LineNumbers.Visible);
            Item("wordWrapToolStripMenuItem").PerformClick();
            Assert.False(Box.WordWrap);
            Assert.True(LineNumbers.Visible);
        }

        [Fact]
        public void FontDialogDoesNotMarkTheDocumentChanged() {
            // Picks the list box whose items include 20, selects that size and accepts the dialog.
            Answer(form => {
                ListBox sizes = Find<ListBox>(form, l => l.Items.Cast<object>().Any(i => i.ToString() == "20"));
                sizes.SelectedIndex = sizes.Items.Cast<object>().Select(i => i.ToString()).ToList().IndexOf("20");
                ((Button)form.AcceptButton).PerformClick();
            });
            Item("fontToolStripMenuItem").PerformClick();
            Assert.Equal(20, Box.Font.Size);
            Assert.Equal("Original", Status("status").Text);
        }

        [Fact]
        public void LineNumbersFollowScrolling() {
            Type(string.Join("\n", Enumerable.Range(1, 200)));
            Box.Select(0, 0);
            Box.ScrollToCaret();
            // Lets pending window messages run, so the label can follow the scroll before it is
            // read.
            Application.DoEvents();
            Assert.StartsWith("1\n2\n", LineNumbers.Text);
            Box.Select(Box.TextLength, 0);
            Box.ScrollToCaret();
            Application.DoEvents();
            // The label ends one number past the 200 typed lines, and the leading newline lets the
            // next check also catch a 1 at the very start.
            Assert.EndsWith("\n200\n201\n", LineNumbers.Text);
            Assert.DoesNotContain("\n1\n", "\n" + LineNumbers.Text);
            Item("lineNumbersToolStripMenuItem").PerformClick();
            Assert.False(LineNumbers.Visible);
        }

        [Fact]
        public void CtrlNumPad0RestoresTextSizeKeepingTheTextAndItsStatus() {
            // OnKeyUp is protected, so it is reached through reflection to raise the key on the
            // box.
            MethodInfo keyUp = typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance);
            int textSets = 0;
            Box.TextChanged += (sender, e) => textSets++;
            keyUp.Invoke(Box, new object[] { new KeyEventArgs(Keys.Control | Keys.NumPad0) });
            // The key sets the text again, yet the status stays Original; text typed before the
            // key is kept and still counts as changed.
            Assert.True(textSets > 0);
            Assert.Equal("Original", Status("status").Text);
            Type("kept");
            keyUp.Invoke(Box, new object[] { new KeyEventArgs(Keys.Control | Keys.NumPad0) });
            Assert.Equal("kept", Box.Text);
            Assert.Equal("Changed", Status("status").Text);
        }

        [Fact]
        public void CzechSettingGivesACzechUserInterface() {
            // The language is set before the window is built, and the interface text is checked on
            // that new window.
            Properties.Settings.Default.Language = "cs-CZ";
            using (MainWindow czech = new MainWindow()) {
                czech.Show();
                Assert.Equal("&Soubor", czech.MainMenuStrip.Items[0].Text);
                Assert.Equal("Původní", czech.Controls.OfType<StatusStrip>().Single().Items["status"].Text);
                Assert.Equal("Najít a nahradit", czech.OwnedForms.Single().Text);
            }
        }
    }
}
