/*
 * Tests the Edit menu of the main window: undo and redo of a case conversion, copying, pasting and
 * cutting through the clipboard, and selecting and deselecting all text.
 */
namespace SortingNotepad.Tests {
    using System.Windows.Forms;
    using Xunit;

    public class EditTests : Notepad {
        [Fact]
        public void UndoAndRedoAnOperation() {
            Type("mixed Case");
            // Clearing the undo history keeps the typing out of it, so one undo reverts only the
            // conversion.
            Box.ClearUndo();
            Item("convertToUpperToolStripMenuItem").PerformClick();
            Assert.Equal("MIXED CASE", Box.Text);
            Item("undoToolStripMenuItem").PerformClick();
            Assert.Equal("mixed Case", Box.Text);
            Item("redoToolStripMenuItem").PerformClick();
            Assert.Equal("MIXED CASE", Box.Text);
        }

        [Fact]
        public void CutCopyAndPastePlainText() {
            Type("one two");
            Box.Select(0, 4);
            Item("editToolStripMenuItem").ShowDropDown();
            Item("copyToolStripMenuItem").PerformClick();
            Box.Select(Box.TextLength, 0);
            Item("pasteToolStripMenuItem").PerformClick();
            // Selecting (0, 4) copies "one ", and pasting it at the end turns "one two" into "one
            // twoone ".
            Assert.Equal("one twoone ", Box.Text);
            Box.Select(4, 3);
            Item("editToolStripMenuItem").ShowDropDown();
            Item("cutToolStripMenuItem").PerformClick();
            // Selecting (4, 3) covers "two", so cutting it leaves "one one " and puts "two" on the
            // clipboard.
            Assert.Equal("one one ", Box.Text);
            Assert.Equal("two", Clipboard.GetText());
        }

        [Fact]
        public void SelectAllAndDeselectAll() {
            Type("some text");
            Item("selectAllToolStripMenuItem").PerformClick();
            // "some text" has 9 characters, so all of them are selected.
            Assert.Equal(9, Box.SelectionLength);
            Item("desectAllToolStripMenuItem").PerformClick();
            Assert.Equal(0, Box.SelectionLength);
        }
    }
}
