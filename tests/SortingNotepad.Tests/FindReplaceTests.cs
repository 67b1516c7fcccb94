/*
 * Tests the find and replace dialog that the main window owns. Search opens the dialog from a menu
 * item and fills in its text and options. Click presses one of the dialog's buttons. Both helpers
 * call DoEvents so that the dialog shows and the box updates before the asserts run. Each test
 * traces the caret and selection through the matches.
 */
namespace SortingNotepad.Tests {
    using System.Linq;
    using System.Windows.Forms;
    using Xunit;

    public class FindReplaceTests : Notepad {
        private FindReplaceDialog Dialog {
            // Single fails the test unless the window owns exactly one such dialog.
            get { return Window.OwnedForms.OfType<FindReplaceDialog>().Single(); }
        }

        private Button DialogButton(string name) {
            return Find<Button>(Dialog, b => b.Name == name);
        }

        private void Search(string menuItem, string text, RichTextBoxFinds options = RichTextBoxFinds.None) {
            Item(menuItem).PerformClick();
            Application.DoEvents();
            Dialog.TextToFind = text;
            Dialog.SearchOptions = options;
        }

        private void Click(string button) {
            DialogButton(button).PerformClick();
            Application.DoEvents();
        }

        [Fact]
        public void FindNextAndPreviousSelectTheMatches() {
            Type("Abc abc abcd abc");
            Box.Select(0, 0);
            // MatchCase skips "Abc" at 0 and WholeWord skips "abcd" at 8, which leaves the matches
            // at 4 and 13.
            Search("findToolStripMenuItem", "abc", RichTextBoxFinds.MatchCase | RichTextBoxFinds.WholeWord);
            Click("btnFindNext");
            Assert.Equal(4, Box.SelectionStart);
            Assert.Equal("abc", Box.SelectedText);
            Click("btnFindNext");
            Assert.Equal(13, Box.SelectionStart);
            Click("btnFindPrevious");
            Assert.Equal(4, Box.SelectionStart);
        }

        [Fact]
        public void NotFoundIsReportedPastTheLastAndBeforeTheFirstMatch() {
            Type("one two one");
            Search("findToolStripMenuItem", "one");
            // Selecting the last "one" at 8 leaves no match after it.
            Box.Select(8, 3);
            string title = null;
            // This answer records the title of the message box and closes it.
            Answer(form => { title = form.Text; form.DialogResult = DialogResult.OK; });
            Click("btnFindNext");
            Assert.Equal("Not found", title);
            // When nothing is found, the selection stays where it was.
            Assert.Equal(8, Box.SelectionStart);

            // The first "one" is selected, so there is no match before it.
            Box.Select(0, 3);
            title = null;
            Answer(form => { title = form.Text; form.DialogResult = DialogResult.OK; });
            Click("btnFindPrevious");
            Assert.Equal("Not found", title);
        }

        [Fact]
        public void MatchAtTheCaretOrEndingAtItIsFound() {
            Type("hello abc abc");
            Box.Select(0, 0);
            Search("findToolStripMenuItem", "hello");
            // A match that starts right at the caret at 0 is found.
            Click("btnFindNext");
            Assert.Equal(0, Box.SelectionStart);
            Assert.Equal(5, Box.SelectionLength);

            Box.Select(Box.TextLength, 0);
            Dialog.TextToFind = "abc";
            // The caret is at 13, and the "abc" at 10 ends there; Find Previous still finds it.
            Click("btnFindPrevious");
            Assert.Equal(10, Box.SelectionStart);
        }

        [Fact]
        public void ReplaceNextAndPreviousReplaceTheFoundText() {
            Type("a-a-a");
            Box.Select(2, 0);
            Search("replaceToolStripMenuItem", "a");
            Dialog.TextToReplace = "bb";
            // From the caret at 2, the next "a" is the one at 2, so the text becomes "a-bb-a".
            Click("btnFindNext");
            Assert.Equal("a-bb-a", Box.Text);
            Box.Select(2, 0);
            // From 2, the previous "a" is the one at 0, which gives "bb-bb-a".
            Click("btnFindPrevious");
            Assert.Equal("bb-bb-a", Box.Text);
        }

        [Fact]
        public void ReplaceAllWithTheCaretAnywhereIsOneUndoStep() {
            Type("cat dog cat cat");
            Box.ClearUndo();
            Box.Select(5, 0);
            Search("replaceToolStripMenuItem", "cat");
            // The replacement contains the searched word, so each of the three cats is replaced
            // once and the output is not matched again.
            Dialog.TextToReplace = "a cat";
            Click("btnReplaceAll");
            Assert.Equal("a cat dog a cat a cat", Box.Text);
            // A single undo brings back the whole text from before the replace.
            Item("undoToolStripMenuItem").PerformClick();
            Assert.Equal("cat dog cat cat", Box.Text);

            Box.Select(0, 0);
            // The text is now "catcat dog cat cat". Replacing every "cat" with nothing leaves "
            // dog  ".
            Type("cat");
            Dialog.TextToReplace = "";
            Click("btnReplaceAll");
            Assert.Equal(" dog  ", Box.Text);
        }

        [Fact]
        public void ButtonsAreDisabledWhileTheFindFieldIsEmpty() {
            Type("text");
            Search("replaceToolStripMenuItem", "");
            // While the find field is empty, the buttons are disabled.
            Assert.False(DialogButton("btnReplaceAll").Enabled);
            Assert.False(DialogButton("btnFindNext").Enabled);
            Dialog.TextToFind = "x";
            Assert.True(DialogButton("btnReplaceAll").Enabled);
            Assert.True(DialogButton("btnFindPrevious").Enabled);
        }

        [Fact]
        public void FindNextMenuItemReusesTheLastSearchOrOpensFind() {
            Type("x y x");
            Box.Select(0, 0);
            // There is no search yet, so Find Next opens the dialog.
            Item("findNextToolStripMenuItem").PerformClick();
            Application.DoEvents();
            Assert.True(Dialog.Visible);
            Dialog.TextToFind = "x";
            Dialog.Hide();
            // The hidden dialog keeps "x". From the caret at 0, the first Find Next finds the x at
            // 0 and the second finds the x at 4.
            Item("findNextToolStripMenuItem").PerformClick();
            Item("findNextToolStripMenuItem").PerformClick();
            Assert.Equal(4, Box.SelectionStart);
            Item("findPreviousToolStripMenuItem").PerformClick();
            Assert.Equal(0, Box.SelectionStart);
        }
    }
}
