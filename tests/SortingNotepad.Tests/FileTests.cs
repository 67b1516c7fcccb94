/*
 * Tests New, Save, Save As, Open and Close on the main window. Answers are queued before each menu
 * click and are used in turn, for the save prompt first and then for the file dialog that follows
 * it. Each test checks the text, the status bar or the stored settings.
 */
namespace SortingNotepad.Tests {
    using System;
    using System.IO;
    using System.Windows.Forms;
    using Xunit;

    public class FileTests : Notepad {
        [Fact]
        public void NewAsksToSaveChangesAndCancelKeepsTheText() {
            Type("draft");
            Answer(DialogResult.Cancel);
            Item("newToolStripMenuItem").PerformClick();
            Assert.Equal("draft", Box.Text);

            // Yes answers the save prompt, and Cancel answers the file dialog that comes after it
            // for the unnamed text, so New is called off and the draft stays.
            Answer(DialogResult.Yes);
            Answer(DialogResult.Cancel);
            Item("newToolStripMenuItem").PerformClick();
            Assert.Equal("draft", Box.Text);

            // No discards the draft, and the status goes back to "Original".
            Answer(DialogResult.No);
            Item("newToolStripMenuItem").PerformClick();
            Assert.Equal("", Box.Text);
            Assert.Equal("Original", Status("status").Text);
        }

        [Fact]
        public void SavedFileOpensBackUnchanged() {
            // A fresh GUID name gives each run its own temporary file.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            // Non-ASCII letters and a line break check that the text comes back from the file
            // unchanged.
            Type("Příliš žluťoučký kůň\núpěl ďábelské ódy");
            AnswerFile(path);
            Item("saveAsToolStripMenuItem").PerformClick();
            Assert.Equal("Original", Status("status").Text);
            Type("\nnový řádek");
            Item("saveToolStripMenuItem").PerformClick();

            Item("newToolStripMenuItem").PerformClick();
            Type("other");
            // The new text has no file, so Save opens a dialog, which is cancelled here; then No
            // discards the text when Open asks to save it.
            Answer(DialogResult.Cancel);
            Item("saveToolStripMenuItem").PerformClick();
            Answer(DialogResult.No);
            AnswerFile(path);
            Item("openToolStripMenuItem").PerformClick();
            Assert.Equal("Příliš žluťoučký kůň\núpěl ďábelské ódy\nnový řádek", Box.Text);
            Assert.Equal("File: " + Path.GetFileName(path), Status("fileName").Text);
        }

        [Fact]
        public void CloseAsksToSaveAndSavesTheSettings() {
            // Word wrap is switched away from its reset default, so the saved setting shows that
            // Close stored it.
            Item("wordWrapToolStripMenuItem").PerformClick();
            Type("draft");
            Answer(DialogResult.Cancel);
            Item("closeToolStripMenuItem").PerformClick();
            Assert.True(Window.Visible);

            Window.Size = new System.Drawing.Size(500, 400);
            Answer(DialogResult.No);
            Item("closeToolStripMenuItem").PerformClick();
            Assert.False(Window.Visible);
            // Reload rereads the stored settings, so the asserts check what Close saved rather
            // than values held in memory.
            Properties.Settings.Default.Reload();
            Assert.True(Properties.Settings.Default.WordWrap);
            Assert.Equal(new System.Drawing.Size(500, 400), Properties.Settings.Default.Size);
        }
    }
}
