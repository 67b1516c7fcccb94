/*
 * Implements a plain-text editor window whose Operations menu rewrites the whole text at once:
 * sorting or reversing lines and groups, case changes, splitting and joining lines, filtering
 * lines and adding prefixes or postfixes. Every operation reads the current text or its Lines,
 * builds a new string and passes it to textBoxRememberChange, which writes it back as one undoable
 * edit. The status label's text doubles as the unsaved-changes flag: TextChanged sets it to the
 * changed string, and loading, saving or a new document set it back to the original string, which
 * textChangesInCurrentDocument compares before New, Open or Close. The search dialog is created in
 * the constructor but its events are wired in Load, and the line-number gutter is redrawn from
 * scroll, size, selection and text events. Settings for window placement, font, wrapping, line
 * numbers and language are read on Load and written on close or when the language changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SortingNotepad
{
    /// <summary>
    /// Main editor form; all menu, text box and dialog handlers live here and share the text box
    /// and status labels.
    /// </summary>
    public class MainWindow : Form
    {
        /// <summary>
        /// Language code stored in settings for English; Load checks the English item for any
        /// stored value other than the Czech code.
        /// </summary>
        private const string SUPPORTED_LANGUAGE_DEFAULT = "en";
        /// <summary>
        /// Settings value that selects the Czech menu item on Load and is written back when that
        /// item is chosen.
        /// </summary>
        private const string SUPPORTED_LANGUAGE_CZECH = "cs-CZ";

        /// <summary>
        /// Designer component container, disposed in Dispose when disposing is true.
        /// </summary>
        private IContainer components;
        private MenuStrip menuStrip;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem openToolStripMenuItem;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripMenuItem saveAsToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem closeToolStripMenuItem;
        private ToolStripMenuItem viewToolStripMenuItem;
        private ToolStripMenuItem wordWrapToolStripMenuItem;
        private ToolStripMenuItem fontToolStripMenuItem;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel positionInfo;
        private ToolStripMenuItem operationsToolStripMenuItem;
        /// <summary>
        /// Its Tag holds the full path of the current file, or null for a new document, and Save
        /// decides between writing and Save As from it.
        /// </summary>
        private ToolStripStatusLabel fileName;
        /// <summary>
        /// Its Text is compared against the StatusOriginal resource string to tell whether the
        /// document has unsaved changes.
        /// </summary>
        private ToolStripStatusLabel status;
        private OpenFileDialog openFileDialog;
        private SaveFileDialog saveFileDialog;
        private RichTextBox textBox;
        private ToolStripMenuItem newToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private FontDialog fontDialog;
        private ToolStripMenuItem printToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem4;
        private PrintDialog printDialog;
        private ToolStripMenuItem restoreTextSizeToolStripMenuItem;
        private ToolStripMenuItem editToolStripMenuItem;
        private ToolStripMenuItem undoToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripMenuItem cutToolStripMenuItem;
        private ToolStripMenuItem copyToolStripMenuItem;
        private ToolStripMenuItem pasteToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem6;
        private ToolStripMenuItem findToolStripMenuItem;
        private ToolStripMenuItem findNextToolStripMenuItem;
        private ToolStripMenuItem replaceToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem7;
        private ToolStripMenuItem selectAllToolStripMenuItem;
        private ToolStripMenuItem redoToolStripMenuItem;
        private ToolStripMenuItem desectAllToolStripMenuItem;
        private ToolStripMenuItem findPreviousToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripMenuItem operationsDescriptionToolStripMenuItem;
        /// <summary>
        /// Gutter label that shows one line number per row, filled by updateLineNumbers only while
        /// it is visible.
        /// </summary>
        private Label lineNumbers;
        private ToolStripMenuItem lineNumbersToolStripMenuItem;
        private ToolStripMenuItem orderingToolStripMenuItem;
        private ToolStripMenuItem sortLinesToolStripMenuItem;
        private ToolStripMenuItem revertLinesToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem sortGroupsToolStripMenuItem;
        private ToolStripMenuItem revertGroupsToolStripMenuItem;
        private ToolStripMenuItem caseChangesToolStripMenuItem;
        private ToolStripMenuItem invertCaseToolStripMenuItem;
        private ToolStripMenuItem convertToUpperToolStripMenuItem;
        private ToolStripMenuItem convertToLowerToolStripMenuItem;
        private ToolStripMenuItem firstLetterCapitalToolStripMenuItem;
        private ToolStripMenuItem firstLetterOnLineCapitalToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem9;
        private ToolStripMenuItem createCamelCaseToolStripMenuItem;
        private ToolStripMenuItem decodeCamelCaseToolStripMenuItem;
        private ToolStripMenuItem linesChangesToolStripMenuItem;
        private ToolStripMenuItem collapsLinesToolStripMenuItem;
        private ToolStripMenuItem splitToLinesToolStripMenuItem;
        private ToolStripMenuItem makeLineEveryToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem8;
        private ToolStripMenuItem removeEmptyLinesToolStripMenuItem;
        private ToolStripMenuItem removeLinesWithWhitespacesOnlyToolStripMenuItem;
        private ToolStripMenuItem removeLinesWithoutLettersOrNumericsToolStripMenuItem;
        private ToolStripMenuItem removeLinesContainingNonletterOrNonnumericToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem11;
        private ToolStripMenuItem surroundByToolStripMenuItem;
        private ToolStripMenuItem prefixByToolStripMenuItem;
        private ToolStripMenuItem postfixByToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem languageToolStripMenuItem;
        private ToolStripMenuItem englishToolStripMenuItem;
        private ToolStripMenuItem czechToolStripMenuItem;
        /// <summary>
        /// Holds the first (Width) and last (Height) visible line from the last gutter refresh;
        /// starting at -1,-1 means the first refresh can never match and always draws.
        /// </summary>
        private Size lastFirstAndLastLines = new Size(-1, -1);
        /// <summary>
        /// Find and replace dialog owned by this form; its button events drive the searchDialog_
        /// handlers below.
        /// </summary>
        private FindReplaceDialog searchDialog;

        public MainWindow()
        {
            // The UI culture has to be set before InitializeComponent, because ApplyResources
            // there loads localized texts for the current UI culture.
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(Properties.Settings.Default.Language);
            this.searchDialog = new FindReplaceDialog();
            this.InitializeComponent();
        }

        /// <summary>
        /// Resets the window to an empty, unnamed document with an unchanged status.
        /// </summary>
        private void prepareNewEmpty()
        {
            // Clearing can pass through TextChanged and mark the document changed, so
            // statusOriginal is called only after it.
            this.textBox.Clear();
            // A null Tag makes the next Save fall through to Save As.
            this.fileName.Tag = null;
            this.fileName.Text = string.Empty;
            // Refreshes the position label for the empty text; the handler does not use its
            // arguments.
            this.textBox_Click(null, null);
            this.statusOriginal();
            this.status.ForeColor = SystemColors.ControlText;
        }

        private void MainWindow_Load(object sender, EventArgs e)
        {
            // PerformClick runs the real toggle handler, so the check mark and the text box state
            // stay in step with the saved setting.
            if (this.lineNumbersToolStripMenuItem.Checked != Properties.Settings.Default.LineNumbers)
                this.lineNumbersToolStripMenuItem.PerformClick();
            if (this.wordWrapToolStripMenuItem.Checked != Properties.Settings.Default.WordWrap)
                this.wordWrapToolStripMenuItem.PerformClick();
            this.Size = Properties.Settings.Default.Size;
            // Caps the saved position so the right and bottom edges fit the primary screen's
            // working area; for example, with width 1920, window width 800 and saved X 1500, Left
            // becomes 1120.
            this.Left = Math.Min(Properties.Settings.Default.Position.X, Screen.PrimaryScreen.WorkingArea.Width - this.Size.Width);
            this.Top = Math.Min(Properties.Settings.Default.Position.Y, Screen.PrimaryScreen.WorkingArea.Height - this.Size.Height);
            this.textBox.Font = Properties.Settings.Default.Font;
            if (Properties.Settings.Default.Language == SUPPORTED_LANGUAGE_CZECH)
                this.czechToolStripMenuItem.Checked = true;
            else
                this.englishToolStripMenuItem.Checked = true;
            // Line numbers stay unchecked while word wrap is on, since the gutter is only shown
            // for unwrapped text.
            this.lineNumbersToolStripMenuItem.Checked = this.lineNumbersToolStripMenuItem.Checked && !this.textBox.WordWrap;
            this.searchDialog.FindNextClick += new EventHandler(this.searchDialog_FindNextClick);
            this.searchDialog.FindPreviousClick += new EventHandler(this.searchDialog_FindPreviousClick);
            this.searchDialog.ReplaceAllClick += new EventHandler(this.searchDialog_ReplaceAllClick);
            // Showing or hiding the search dialog refreshes the Edit menu's enabled states.
            this.searchDialog.VisibleChanged += new EventHandler(this.editToolStripMenuItem_DropDownOpened);
            this.searchDialog.Owner = this;
            // Both enable-state refreshes run once so menu items match the text before the user
            // opens any menu.
            this.operationsToolStripMenuItem_DropDownOpened(sender, e);
            this.editToolStripMenuItem_DropDownOpened(sender, e);
            this.prepareNewEmpty();
            string[] commandLineArgs = Environment.GetCommandLineArgs();
            // The first argument is the program itself, so a file is opened only when exactly one
            // more argument names an existing file.
            if (commandLineArgs.Length != 2 || !File.Exists(commandLineArgs[1]))
                return;
            this.openFile(commandLineArgs[1]);
        }

        private void MainWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The close is cancelled when the user cancels the save prompt or a Save As started
            // from it; settings are saved only when closing goes on.
            e.Cancel = !this.textChangesInCurrentDocument();
            if (e.Cancel)
                return;
            this.SaveSettings();
        }

        /// <summary>
        /// Copies window placement, font and the View toggles into the application settings and
        /// persists them.
        /// </summary>
        private void SaveSettings()
        {
            Properties.Settings.Default.Position = new Point(this.Left, this.Top);
            Properties.Settings.Default.Size = this.Size;
            Properties.Settings.Default.Font = this.textBox.Font;
            Properties.Settings.Default.WordWrap = this.wordWrapToolStripMenuItem.Checked;
            Properties.Settings.Default.LineNumbers = this.lineNumbersToolStripMenuItem.Checked;
            Properties.Settings.Default.Save();
        }

        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A false result means the user kept the current document, so nothing is reset.
            if (!this.textChangesInCurrentDocument())
                return;
            this.prepareNewEmpty();
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The file dialog is shown only after the pending changes were saved or dropped.
            if (!this.textChangesInCurrentDocument() || this.openFileDialog.ShowDialog() != DialogResult.OK)
                return;
            this.openFile(this.openFileDialog.FileName);
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A saved document has a full path in the Tag; otherwise Save As asks for one and
            // calls back into this handler.
            if (this.fileName.Tag != null && !string.IsNullOrWhiteSpace(this.fileName.Tag as string))
            {
                File.WriteAllText(this.fileName.Tag as string, this.textBox.Text);
                // Writing the file marks the document as unchanged again.
                this.statusOriginal();
            }
            else
                this.saveAsToolStripMenuItem.PerformClick();
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.saveFileDialog.ShowDialog() != DialogResult.OK)
                return;
            // The chosen path is stored first, so the Save click that follows takes the direct
            // write branch; if the dialog is cancelled, the status stays changed.
            this.fillFileName(this.saveFileDialog.FileName);
            this.saveToolStripMenuItem.PerformClick();
        }

        private void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The document wraps the text box, and it is set on the print dialog before showing so
            // the printer settings chosen there apply to it.
            PrintPreviewRichTextBox.RichTextBoxDocument textBoxDocument = new PrintPreviewRichTextBox.RichTextBoxDocument(this.textBox);
            this.printDialog.Document = textBoxDocument;
            if (this.printDialog.ShowDialog() != DialogResult.OK)
                return;
            textBoxDocument.Print();
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void undoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.textBox.Undo();
        }

        /// <summary>
        /// Enables Edit items from the text box state; it also runs on every text change and
        /// whenever the search dialog's visibility changes.
        /// </summary>
        private void editToolStripMenuItem_DropDownOpened(object sender, EventArgs e)
        {
            this.undoToolStripMenuItem.Enabled = this.textBox.CanUndo;
            this.redoToolStripMenuItem.Enabled = this.textBox.CanRedo;
            // Cut and Copy need a non-empty selection, and all four search items need some text.
            this.copyToolStripMenuItem.Enabled = this.textBox.SelectionLength > 0;
            this.cutToolStripMenuItem.Enabled = this.copyToolStripMenuItem.Enabled;
            this.findNextToolStripMenuItem.Enabled = !string.IsNullOrEmpty(this.textBox.Text);
            this.findPreviousToolStripMenuItem.Enabled = this.findNextToolStripMenuItem.Enabled;
            this.findToolStripMenuItem.Enabled = !string.IsNullOrEmpty(this.textBox.Text);
            this.replaceToolStripMenuItem.Enabled = this.findToolStripMenuItem.Enabled;
        }

        private void redoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.textBox.Redo();
        }

        private void cutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.textBox.Cut();
        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.textBox.Copy();
        }

        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Pasting does nothing when the clipboard has no text.
            string text = Clipboard.GetText();
            if (string.IsNullOrEmpty(text))
                return;
            // Putting the text back with SetText replaces the clipboard contents with that plain
            // text only, so Paste inserts it without formatting.
            Clipboard.SetText(text);
            this.textBox.Paste();
        }

        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.textBox.SelectAll();
        }

        private void desectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.textBox.DeselectAll();
        }

        private void findReplaceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // One handler serves both items; the sender decides whether the dialog opens in
            // replace or search form.
            this.searchDialog.DialogForm = sender == replaceToolStripMenuItem ? SearchDialogForm.sdfReplace : SearchDialogForm.sdfSearch;
            this.searchDialog.Show();
        }

        /// <summary>
        /// In replace form, swaps the just-selected match for the replacement and selects the
        /// inserted text, so the next search starts after it.
        /// </summary>
        private void performConditionalReplace()
        {
            if (this.searchDialog.DialogForm != SearchDialogForm.sdfReplace)
                return;
            // The start is saved because assigning SelectedText moves the caret to the end of the
            // inserted text.
            int selectionStart = this.textBox.SelectionStart;
            this.textBox.SelectedText = this.searchDialog.TextToReplace;
            this.textBox.SelectionStart = selectionStart;
            this.textBox.SelectionLength = this.searchDialog.TextToReplace.Length;
        }

        private void notFoundMessage(string message)
        {
            MessageBox.Show(message, Resources.Language.NotFoundTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Searching starts at the end of the current selection so the current match is skipped.
        /// Success is what Find returns.
        /// </summary>
        private void searchDialog_FindNextClick(object sender, EventArgs e)
        {
            if (this.selectFound(this.textBox, this.textBox.Find(this.searchDialog.TextToFind, this.textBox.SelectionStart + this.textBox.SelectionLength, this.searchDialog.SearchOptions)) < 0)
                this.notFoundMessage(Resources.Language.NotFoundNext);
            else
                this.performConditionalReplace();
        }

        private void searchDialog_FindPreviousClick(object sender, EventArgs e)
        {
            // Searches the range from 0 to the caret in reverse; the end is kept at least 1 so the
            // range is never empty, e.g. a caret at 0 or 1 searches only the first character.
            if (this.selectFound(this.textBox, this.textBox.Find(this.searchDialog.TextToFind, 0, this.textBox.SelectionStart > 1 ? this.textBox.SelectionStart : 1, this.searchDialog.SearchOptions | RichTextBoxFinds.Reverse)) < 0)
                this.notFoundMessage(Resources.Language.NotFoundPrevious);
            else
                this.performConditionalReplace();
        }

        /// <summary>
        /// Replace All runs on a hidden copy of the text, so the visible box gets the result as one
        /// change that a single Undo can revert. A marker character is put in front of the copy and
        /// cut off again at the end. The marker is picked to differ from the first searched
        /// character, so the marker can never start a match itself.
        /// </summary>
        private void searchDialog_ReplaceAllClick(object sender, EventArgs e)
        {
            // When the text to find starts with the default marker character, the other marker is
            // used instead.
            char marker = this.searchDialog.TextToFind[0] == '\x25A0' ? '˙' : '\x25A0';
            // A hidden text box does the replacing, so the visible box's undo history sees only
            // the final result.
            RichTextBox richTextBox = new RichTextBox();
            richTextBox.Text = marker.ToString() + this.textBox.Text;
            richTextBox.SelectionStart = 0;
            // The first search starts at 0, which is the marker, so every match in the user's text
            // is found.
            int index = this.selectFound(richTextBox, richTextBox.Find(this.searchDialog.TextToFind, 0, this.searchDialog.SearchOptions));
            // The loop ends when Find fails. A match may start right where the previous
            // replacement ends, even at the same index when the replacement is empty.
            while (index >= 0)
            {
                // Replaces the selected match and then selects the inserted replacement, so the
                // next search starts right after it.
                richTextBox.SelectedText = this.searchDialog.TextToReplace;
                richTextBox.SelectionStart = index;
                richTextBox.SelectionLength = this.searchDialog.TextToReplace.Length;
                index = this.selectFound(richTextBox, richTextBox.Find(this.searchDialog.TextToFind, richTextBox.SelectionStart + richTextBox.SelectionLength, this.searchDialog.SearchOptions));
            }
            // Drops the marker added in front before the result is copied back.
            richTextBox.Text = richTextBox.Text.Substring(1);
            this.textBoxRememberChange(richTextBox.Text);
        }

        /// <summary>
        /// Selects the match at the index that Find returned, as Mono's Find does not, and returns
        /// the index.
        /// </summary>
        private int selectFound(RichTextBox richTextBox, int index)
        {
            if (index >= 0)
                richTextBox.Select(index, this.searchDialog.TextToFind.Length);
            return index;
        }

        private void findNextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With no saved search text, opening the Find dialog takes the place of searching.
            if (!string.IsNullOrEmpty(this.searchDialog.TextToFind))
            {
                // Forcing search form means a repeated search from the menu never replaces
                // anything, even after the dialog was in replace form.
                this.searchDialog.DialogForm = SearchDialogForm.sdfSearch;
                this.searchDialog_FindNextClick(sender, e);
            }
            else
                this.findToolStripMenuItem.PerformClick();
        }

        private void findPreviousToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.searchDialog.TextToFind))
            {
                this.searchDialog.DialogForm = SearchDialogForm.sdfSearch;
                this.searchDialog_FindPreviousClick(sender, e);
            }
            else
                this.findToolStripMenuItem.PerformClick();
        }

        /// <summary>
        /// Replaces the whole text through the selection instead of a fresh Text assignment, so the
        /// operation becomes a single edit that Undo can revert.
        /// </summary>
        private void textBoxRememberChange(string newText)
        {
            this.textBox.SelectAll();
            this.textBox.SelectedText = newText;
            // Leaves no selection behind, so Cut and Copy become disabled afterwards.
            this.textBox.DeselectAll();
        }

        /// <summary>
        /// Line-based operations need at least two lines, while all other operations need any text;
        /// it runs when the menu opens and on every text change.
        /// </summary>
        private void operationsToolStripMenuItem_DropDownOpened(object sender, EventArgs e)
        {
            this.sortLinesToolStripMenuItem.Enabled = this.textBox.Lines.Length > 1;
            this.revertLinesToolStripMenuItem.Enabled = this.sortLinesToolStripMenuItem.Enabled;
            this.collapsLinesToolStripMenuItem.Enabled = this.sortLinesToolStripMenuItem.Enabled;
            this.sortGroupsToolStripMenuItem.Enabled = this.sortLinesToolStripMenuItem.Enabled;
            this.revertGroupsToolStripMenuItem.Enabled = this.sortLinesToolStripMenuItem.Enabled;
            this.splitToLinesToolStripMenuItem.Enabled = this.textBox.TextLength > 0;
            this.makeLineEveryToolStripMenuItem.Enabled = this.splitToLinesToolStripMenuItem.Enabled;
            this.invertCaseToolStripMenuItem.Enabled = this.splitToLinesToolStripMenuItem.Enabled;
            this.convertToLowerToolStripMenuItem.Enabled = this.splitToLinesToolStripMenuItem.Enabled;
            this.convertToUpperToolStripMenuItem.Enabled = this.splitToLinesToolStripMenuItem.Enabled;
            this.firstLetterCapitalToolStripMenuItem.Enabled = this.splitToLinesToolStripMenuItem.Enabled;
            this.firstLetterOnLineCapitalToolStripMenuItem.Enabled = this.splitToLinesToolStripMenuItem.Enabled;
            this.createCamelCaseToolStripMenuItem.Enabled = this.splitToLinesToolStripMenuItem.Enabled;
            this.decodeCamelCaseToolStripMenuItem.Enabled = this.splitToLinesToolStripMenuItem.Enabled;
            this.removeEmptyLinesToolStripMenuItem.Enabled = this.splitToLinesToolStripMenuItem.Enabled;
            this.removeLinesWithWhitespacesOnlyToolStripMenuItem.Enabled = this.splitToLinesToolStripMenuItem.Enabled;
            this.removeLinesWithoutLettersOrNumericsToolStripMenuItem.Enabled = this.splitToLinesToolStripMenuItem.Enabled;
            this.removeLinesContainingNonletterOrNonnumericToolStripMenuItem.Enabled = this.splitToLinesToolStripMenuItem.Enabled;
            this.surroundByToolStripMenuItem.Enabled = this.splitToLinesToolStripMenuItem.Enabled;
            this.prefixByToolStripMenuItem.Enabled = this.splitToLinesToolStripMenuItem.Enabled;
            this.postfixByToolStripMenuItem.Enabled = this.splitToLinesToolStripMenuItem.Enabled;
        }

        private void sortOrReverseLinesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Lines yields the text split at line breaks; the result is joined with newline only.
            List<string> list = new List<string>(this.textBox.Lines);
            if (sender == this.sortLinesToolStripMenuItem)
                list.Sort();
            else
                list.Reverse();
            this.textBoxRememberChange(string.Join("\n", list));
        }

        private void sortOrReverseGroupsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string text;
            // The user enters the separator between groups; cancelling leaves the text untouched.
            if (SplitCollapseDialog.PerformDialog(Resources.Language.GroupsSortingReverting, out text, string.Empty) != DialogResult.OK)
                return;
            // Carriage returns are removed from the separator, since the text box text is compared
            // with newline-only breaks.
            text = text.Replace("\r", string.Empty);
            // StringSplitOptions.None keeps empty groups, so the same number of separators come
            // back on Join; for example, "b--a" with separator "--" sorts to "a--b".
            string[] groups = this.textBox.Text.Split(new string[1]{ text }, StringSplitOptions.None);
            List<string> list = new List<string>(groups);
            if (sender == this.sortGroupsToolStripMenuItem)
                list.Sort();
            else
                list.Reverse();
            this.textBoxRememberChange(string.Join(text, list));
        }

        private void collapsLinesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string text;
            if (SplitCollapseDialog.PerformDialog(Resources.Language.CollapseLines, out text, string.Empty) != DialogResult.OK)
                return;
            // Joins all lines into one using the entered text; for example, lines "a" and "b" with
            // ", " become "a, b".
            this.textBoxRememberChange(string.Join(text, this.textBox.Lines));
        }

        private void splitToLinesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string text;
            if (SplitCollapseDialog.PerformDialog(Resources.Language.SplitLines, out text, string.Empty) != DialogResult.OK)
                return;
            // Every occurrence of the entered text becomes a line break; for example, "a;b;c" with
            // ";" gives three lines.
            this.textBoxRememberChange(string.Join("\n", this.textBox.Text.Split(new string[1]
            {
                text
            }, StringSplitOptions.None)));
        }

        private void makeLineEveryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int? result;
            // Asks for a chunk length; a cancelled dialog or a missing number ends the operation.
            if (SplitCollapseDialog.PerformDialog(Resources.Language.SplitLines, out result, 0) != DialogResult.OK || !result.HasValue)
                return;
            // A length below 1 is rejected, since the loop below needs to cut at least one
            // character each pass.
            if (result.Value < 1)
                return;
            string text = this.textBox.Text;
            List<string> list = new List<string>();
            // Each pass cuts one chunk from the front of the remaining text until nothing is left.
            while (text.Length != 0)
            {
                int count = result.Value;
                if (text.Length > count)
                {
                    // Steps back from the limit until the character at count is whitespace, so the
                    // cut falls before a space; for "ab cd ef" with 4, the chunks become "ab", "
                    // cd" and " ef".
                    while (!char.IsWhiteSpace(text[count]) && count > 1)
                        --count;
                }
                else
                    count = text.Length;
                list.Add(text.Substring(0, count));
                text = text.Substring(count);
            }
            this.textBoxRememberChange(string.Join("\n", list));
        }

        private void invertCaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            char[] chArray = this.textBox.Text.ToCharArray();
            // Each index writes only its own slot, so the parallel loop needs no locking.
            Parallel.For(0, chArray.Length, index => {
                char c = chArray[index];
                // Lowercase letters become uppercase, and every other character goes through
                // ToLowerInvariant, which leaves non-letters as they are.
                chArray[index] = Char.IsLower(c) ? char.ToUpperInvariant(c) : char.ToLowerInvariant(c);
            });
            this.textBoxRememberChange(new string(chArray));
        }

        private void convertToUpperToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.textBoxRememberChange(this.textBox.Text.ToUpperInvariant());
        }

        private void convertToLowerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.textBoxRememberChange(this.textBox.Text.ToLowerInvariant());
        }

        private void firstLetterCapitalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            char[] chArray = this.textBox.Text.ToCharArray();
            Parallel.For(0, chArray.Length, index => {
                // A letter is raised when it starts the text or follows a non-letter; for example,
                // "hello world-x 3rd" becomes "Hello World-X 3Rd".
                if (index != 0 && char.IsLetter(chArray[index - 1]) || !char.IsLetter(chArray[index]))
                    return;
                chArray[index] = char.ToUpperInvariant(chArray[index]);
            });
            this.textBoxRememberChange(new string(chArray));
        }

        private void firstLetterOnLineCapitalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Lines returns an array that the parallel loop fills in place, one line per index.
            string[] lines = this.textBox.Lines;
            Parallel.For(0, lines.Length, index => {
                char[] charArray = lines[index].ToCharArray();
                bool found = false;
                // Raises only the first letter of a line, even after leading spaces or digits; "
                // 2 apples" becomes "  2 Apples".
                for (int charIndex = 0; charIndex < charArray.Length; ++charIndex)
                {
                    if (char.IsLetter(charArray[charIndex]))
                    {
                        charArray[charIndex] = char.ToUpperInvariant(charArray[charIndex]);
                        found = true;
                        break;
                    }
                }
                // Lines with no letter keep their original string.
                if (!found)
                    return;
                lines[index] = new string(charArray);
            });
            this.textBoxRememberChange(string.Join("\n", lines));
        }

        private void createCamelCaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            char[] chArray = this.textBox.Text.ToCharArray();
            Parallel.For(0, chArray.Length, index => {
                // Whitespace other than line breaks becomes the marker, to be deleted after the
                // loop, so lines stay apart while words join.
                if (char.IsWhiteSpace(chArray[index]) && chArray[index] != '\n')
                    chArray[index] = '\x25A0';
                else if (index == 0 || !char.IsLetter(chArray[index - 1]))
                    chArray[index] = !Char.IsLetter(chArray[index]) ? char.ToLowerInvariant(chArray[index]) : char.ToUpperInvariant(chArray[index]);
                else
                    chArray[index] = char.ToLowerInvariant(chArray[index]);
            });
            this.textBoxRememberChange(new string(chArray).Replace("\x25A0", ""));
        }

        private void decodeCamelCaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            char[] chArray = this.textBox.Text.ToCharArray();
            List<int> spaceIndices = new List<int>();
            // Collects where a space is needed and lowers every uppercase letter in the same pass.
            for (int index = 0; index < chArray.Length; ++index)
            {
                if (char.IsUpper(chArray[index]))
                {
                    // No space goes before an uppercase letter at the start or after whitespace.
                    if (index != 0 && !char.IsWhiteSpace(chArray[index - 1]))
                        spaceIndices.Add(index);
                    chArray[index] = char.ToLowerInvariant(chArray[index]);
                }
            }
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(chArray);
            // Inserting from the highest index down keeps the stored lower indices valid; for
            // example, "helloBigWorld" gives indices 5 and 8 and becomes "hello big world".
            for (int index = spaceIndices.Count - 1; index >= 0; --index)
                stringBuilder.Insert(spaceIndices[index], ' ');
            this.textBoxRememberChange(stringBuilder.ToString());
        }

        /// <summary>
        /// Returns, in their original order, the lines of the text box for which the condition
        /// holds.
        /// </summary>
        private string[] processTextBoxLines(IsLineCorrect conditionFunction)
        {
            if (conditionFunction == null)
                throw new ArgumentNullException(nameof(conditionFunction));
            string[] lines = this.textBox.Lines;
            List<string> list = new List<string>();
            foreach (string line in lines)
            {
                if (conditionFunction(line))
                    list.Add(line);
            }
            return list.ToArray();
        }

        private void removeEmptyLinesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Keeps only lines with at least one character.
            this.textBoxRememberChange(string.Join("\n", this.processTextBoxLines(line => !string.IsNullOrEmpty(line))));
        }

        private void removeLinesWithWhitespacesOnlyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Also drops lines made only of whitespace.
            this.textBoxRememberChange(string.Join("\n", this.processTextBoxLines(line => !string.IsNullOrWhiteSpace(line))));
        }

        private void removeLinesWithoutLettersOrNumericsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.textBoxRememberChange(string.Join("\n", this.processTextBoxLines(line =>
            {
                foreach (char c in line)
                {
                    // A line is kept when any character is a letter or digit or changes under case
                    // mapping.
                    if (char.IsLetterOrDigit(c) || char.ToLowerInvariant(c) != c || char.ToUpperInvariant(c) != c)
                        return true;
                }
                return false;
            })));
        }

        private void removeLinesContainingNonletterOrNonnumericToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.textBoxRememberChange(string.Join("\n", this.processTextBoxLines(line =>
            {
                foreach (char c in line)
                {
                    // A character is allowed when it is a digit, whitespace, punctuation, a
                    // separator or changes under case mapping; any other character, such as '+' or
                    // '$', drops the line, so "a+b" is removed while "a, b" stays.
                    if (!char.IsDigit(c) && !char.IsWhiteSpace(c) && !char.IsPunctuation(c) && !char.IsSeparator(c) && char.ToLowerInvariant(c) == c && char.ToUpperInvariant(c) == c)
                        return false;
                }
                return true;
            })));
        }

        private void surroundByPrefixPostfixToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string prefix = string.Empty;
            string postfix = string.Empty;
            // The prefix dialog is skipped for the postfix-only item and the postfix dialog for
            // the prefix-only item, leaving that part empty; cancelling either dialog stops the
            // operation.
            bool prefixOk = sender == this.postfixByToolStripMenuItem || SplitCollapseDialog.PerformDialog(Resources.Language.SurroundByPrefix, out prefix, string.Empty) == DialogResult.OK;
            bool postfixOk = sender == this.prefixByToolStripMenuItem || SplitCollapseDialog.PerformDialog(Resources.Language.SurroundByPostfix, out postfix, string.Empty) == DialogResult.OK;
            if (!prefixOk || !postfixOk)
                return;
            string[] lines = this.textBox.Lines;
            // Each line gets the prefix and the postfix; for example, "x" with "[" and "]" becomes
            // "[x]".
            Parallel.For(0, lines.Length, index => lines[index] = prefix + lines[index] + postfix);
            this.textBoxRememberChange(string.Join("\n", lines));
        }

        private void wordWrapToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Flips wrapping and sets the sender's check mark from the result, so the handler must
            // be called with the menu item as sender.
            this.textBox.WordWrap = !this.textBox.WordWrap;
            (sender as ToolStripMenuItem).Checked = this.textBox.WordWrap;
            // The gutter is shown only when wrapping is off and line numbers are checked.
            this.lineNumbers.Visible = !this.textBox.WordWrap && this.lineNumbersToolStripMenuItem.Checked;
        }

        private void fontToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.fontDialog.Font = this.textBox.Font;
            if (this.fontDialog.ShowDialog() != DialogResult.OK)
                return;
            // The status is read before the font change and restored afterwards, so a font change
            // alone never leaves the document marked as changed.
            bool unchanged = this.status.Text == Resources.Language.StatusOriginal;
            this.textBox.Font = this.fontDialog.Font;
            // The gutter font follows the text font.
            this.updateLineNumbers();
            if (!unchanged)
                return;
            this.statusOriginal();
        }

        /// <summary>
        /// Rebuilds the content by clearing and reassigning the same text; the earlier status is
        /// restored, since reassigning the text passes through TextChanged.
        /// </summary>
        private void restoreTextSizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string text = this.textBox.Text;
            bool unchanged = this.status.Text == Resources.Language.StatusOriginal;
            this.textBox.ResetText();
            this.textBox.Text = " ";
            this.textBox.Text = text;
            if (!unchanged)
                return;
            this.statusOriginal();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            About.ShowAboutDialog();
        }

        private void operationsDescriptionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendFormat(Resources.Language.OperationsDescription, "http://wiki.example/operations/Home/");
            // Yes opens the operations description address, No copies it to the clipboard, and
            // Cancel, the default button, does nothing.
            switch (MessageBox.Show(stringBuilder.ToString(), Resources.Language.OperaionsDescriptionTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3))
            {
                case DialogResult.Yes:
                    try
                    {
                        Process.Start("http://wiki.example/operations/Home/");
                        break;
                    }
                    catch (Exception ex)
                    {
                        // If the shell cannot open the address directly, Explorer (xdg-open on Unix)
                        // is asked to open it. Other exceptions are rethrown.
                        if (ex is Win32Exception || ex is ObjectDisposedException || ex is FileNotFoundException)
                        {
                            // Explorer is used on Windows and xdg-open on Unix platforms, with the
                            // address as the argument.
                            Process.Start(Environment.OSVersion.Platform == PlatformID.Unix ? "xdg-open" : "Explorer.exe", "http://wiki.example/operations/Home/");
                            break;
                        }
                        throw;
                    }
                case DialogResult.No:
                    Clipboard.SetText("http://wiki.example/operations/Home/");
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Shows a 1-based row and column when not wrapping, and otherwise the 0-based character
        /// offset of the caret.
        /// </summary>
        private void textBox_Click(object sender, EventArgs e)
        {
            if (!this.textBox.WordWrap)
            {
                int firstIndex = this.textBox.SelectionStart;
                int row = this.textBox.GetLineFromCharIndex(firstIndex) + 1;
                // The column counts from the start of the caret's line; for example, a caret at
                // offset 7 on a line starting at 5 shows column 3.
                int column = this.textBox.SelectionStart - this.textBox.GetFirstCharIndexOfCurrentLine() + 1;
                this.positionInfo.Text = Resources.Language.Row + ": " + row + ", " + Resources.Language.Column + ": " + column;
                this.updateLineNumbers();
            }
            else
                this.positionInfo.Text = Resources.Language.Position + ": " + this.textBox.SelectionStart;
        }

        private void textBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Ctrl+NumPad0 without Alt or Shift restores the text size; every other key release
            // refreshes the position label.
            if (e.Control && !e.Alt && !e.Shift && e.KeyCode == Keys.NumPad0)
                this.restoreTextSizeToolStripMenuItem.PerformClick();
            else
                this.textBox_Click(sender, e);
        }

        /// <summary>
        /// Any text change refreshes the gutter and both menus' enabled states and marks the
        /// document changed.
        /// </summary>
        private void textBox_TextChanged(object sender, EventArgs e)
        {
            this.updateLineNumbers();
            this.operationsToolStripMenuItem_DropDownOpened(sender, e);
            this.editToolStripMenuItem_DropDownOpened(sender, e);
            this.statusChanged();
        }

        /// <summary>
        /// Flips the check mark by hand, because this item does not check itself on click.
        /// </summary>
        private void lineNumbersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.lineNumbersToolStripMenuItem.Checked = !this.lineNumbersToolStripMenuItem.Checked;
            this.lineNumbers.Visible = this.lineNumbersToolStripMenuItem.Checked;
        }

        /// <summary>
        /// Redraws gutter numbers for the lines visible in the text box; it returns early while the
        /// gutter is hidden.
        /// </summary>
        private void updateLineNumbers()
        {
            if (!this.lineNumbers.Visible)
                return;
            this.lineNumbers.Font = this.textBox.Font;
            Point pt = new Point(1, 1);
            // The character under the top-left corner gives the first visible line.
            int firstCharIndex = this.textBox.GetCharIndexFromPosition(pt);
            int firstLine = this.textBox.GetLineFromCharIndex(firstCharIndex);
            pt.X = 0;
            // The bottom probe moves up by the horizontal scroll bar's height while that bar is
            // shown, so the last line is read from the visible text area.
            pt.Y = this.textBox.ClientRectangle.Height - (RichTextBoxExtensions.HScrollVisible(this.textBox) ? RichTextBoxExtensions.HScrollHeight(this.textBox) : 0);
            int lastCharIndex = this.textBox.GetCharIndexFromPosition(pt);
            int lastLine = this.textBox.GetLineFromCharIndex(lastCharIndex);
            // Nothing is redrawn while the same first and last lines are still visible.
            if (firstLine == this.lastFirstAndLastLines.Width && lastLine == this.lastFirstAndLastLines.Height)
                return;
            this.lastFirstAndLastLines.Width = firstLine;
            this.lastFirstAndLastLines.Height = lastLine;
            StringBuilder stringBuilder = new StringBuilder();
            for (int line = firstLine; line <= lastLine + 1; ++line)
                stringBuilder.AppendLine((line + 1).ToString());
            if (!stringBuilder.ToString().Equals(this.lineNumbers.Text))
                this.lineNumbers.Text = stringBuilder.ToString();
            // The width fits the digits of the line count plus one, e.g. 99 lines measures "100",
            // so the gutter keeps its width while numbers grow.
            this.lineNumbers.Width = TextRenderer.MeasureText((this.textBox.Lines.Length + 1).ToString(), this.lineNumbers.Font).Width;
        }

        private void textBox_VScroll(object sender, EventArgs e)
        {
            this.updateLineNumbers();
        }

        private void textBox_SizeChanged(object sender, EventArgs e)
        {
            this.updateLineNumbers();
        }

        private void textBox_SelectionChanged(object sender, EventArgs e)
        {
            this.updateLineNumbers();
        }

        /// <summary>
        /// Stores the new language and saves settings before the restart, because the constructor
        /// reads the language to set the UI culture.
        /// </summary>
        private void changeLanguage(string lang)
        {
            Properties.Settings.Default.Language = lang;
            this.SaveSettings();
            Application.Restart();
        }

        private void languageItemClicked(object sender, EventArgs e)
        {
            // Unchecks every sibling and checks only the clicked item, so exactly one language
            // stays checked even after CheckOnClick toggles.
            foreach (ToolStripMenuItem dropDownItem in (sender as ToolStripMenuItem).Owner.Items)
                dropDownItem.Checked = dropDownItem == sender;
            if (this.czechToolStripMenuItem.Checked)
                this.changeLanguage(SUPPORTED_LANGUAGE_CZECH);
            else
                this.changeLanguage(SUPPORTED_LANGUAGE_DEFAULT);
        }

        /// <summary>
        /// Sets the changed status; its text is what textChangesInCurrentDocument compares against
        /// the original string.
        /// </summary>
        private void statusChanged()
        {
            this.status.ForeColor = Color.DarkRed;
            this.status.Text = Resources.Language.StatusChanged;
        }

        /// <summary>
        /// Sets the unchanged status string that the rest of the form tests by exact comparison.
        /// </summary>
        private void statusOriginal()
        {
            this.status.Text = Resources.Language.StatusOriginal;
            this.status.ForeColor = Color.Green;
        }

        /// <summary>
        /// Returns false when the user cancels, or answers Yes and then cancels Save As. Yes saves
        /// first, and No or any other answer lets the caller go on and drop the changes.
        /// </summary>
        private bool textChangesInCurrentDocument()
        {
            if (this.status.Text != Resources.Language.StatusOriginal)
            {
                switch (this.changeOccuredDialog())
                {
                    case DialogResult.Cancel:
                        return false;
                    case DialogResult.Yes:
                        this.saveToolStripMenuItem.PerformClick();
                        // Save can turn into Save As, and if that is cancelled the status stays
                        // changed, so the result is false.
                        return this.status.Text == Resources.Language.StatusOriginal;
                    case DialogResult.No:
                        return true;
                    default:
                        return true;
                }
            }
            return true;
        }

        private DialogResult changeOccuredDialog()
        {
            // Button3, Cancel, is the default, so pressing Enter keeps the document.
            return MessageBox.Show(Resources.Language.SaveChanges, Resources.Language.SaveChangesTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
        }

        /// <summary>
        /// Stores the full path in the Tag for saving and shows only the file name in the label.
        /// </summary>
        private void fillFileName(string fullpath)
        {
            this.fileName.Tag = fullpath;
            this.fileName.Text = Resources.Language.File + ": " + new FileInfo(fullpath).Name;
        }

        private void openFile(string filename)
        {
            // The file is read as plain text.
            this.textBox.LoadFile(filename, RichTextBoxStreamType.PlainText);
            // Clearing the undo history keeps Undo from removing the loaded text.
            this.textBox.ClearUndo();
            this.fillFileName(filename);
            // Marks the document unchanged only after the load, since the load's text change marks
            // it changed.
            this.statusOriginal();
        }

        /// <summary>
        /// Disposes the designer components together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the menus, status strip, dialogs, text box and gutter label, applies localized
        /// resources under the current UI culture and wires every event handler used above.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof (MainWindow));
            this.menuStrip = new MenuStrip();
            this.fileToolStripMenuItem = new ToolStripMenuItem();
            this.newToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripSeparator();
            this.openToolStripMenuItem = new ToolStripMenuItem();
            this.saveToolStripMenuItem = new ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem1 = new ToolStripSeparator();
            this.printToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem4 = new ToolStripSeparator();
            this.closeToolStripMenuItem = new ToolStripMenuItem();
            this.editToolStripMenuItem = new ToolStripMenuItem();
            this.undoToolStripMenuItem = new ToolStripMenuItem();
            this.redoToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem5 = new ToolStripSeparator();
            this.cutToolStripMenuItem = new ToolStripMenuItem();
            this.copyToolStripMenuItem = new ToolStripMenuItem();
            this.pasteToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem6 = new ToolStripSeparator();
            this.findToolStripMenuItem = new ToolStripMenuItem();
            this.findNextToolStripMenuItem = new ToolStripMenuItem();
            this.findPreviousToolStripMenuItem = new ToolStripMenuItem();
            this.replaceToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem7 = new ToolStripSeparator();
            this.selectAllToolStripMenuItem = new ToolStripMenuItem();
            this.desectAllToolStripMenuItem = new ToolStripMenuItem();
            this.viewToolStripMenuItem = new ToolStripMenuItem();
            this.wordWrapToolStripMenuItem = new ToolStripMenuItem();
            this.fontToolStripMenuItem = new ToolStripMenuItem();
            this.lineNumbersToolStripMenuItem = new ToolStripMenuItem();
            this.restoreTextSizeToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem3 = new ToolStripSeparator();
            this.languageToolStripMenuItem = new ToolStripMenuItem();
            this.englishToolStripMenuItem = new ToolStripMenuItem();
            this.czechToolStripMenuItem = new ToolStripMenuItem();
            this.operationsToolStripMenuItem = new ToolStripMenuItem();
            this.orderingToolStripMenuItem = new ToolStripMenuItem();
            this.sortLinesToolStripMenuItem = new ToolStripMenuItem();
            this.revertLinesToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.sortGroupsToolStripMenuItem = new ToolStripMenuItem();
            this.revertGroupsToolStripMenuItem = new ToolStripMenuItem();
            this.caseChangesToolStripMenuItem = new ToolStripMenuItem();
            this.invertCaseToolStripMenuItem = new ToolStripMenuItem();
            this.convertToUpperToolStripMenuItem = new ToolStripMenuItem();
            this.convertToLowerToolStripMenuItem = new ToolStripMenuItem();
            this.firstLetterCapitalToolStripMenuItem = new ToolStripMenuItem();
            this.firstLetterOnLineCapitalToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem9 = new ToolStripSeparator();
            this.createCamelCaseToolStripMenuItem = new ToolStripMenuItem();
            this.decodeCamelCaseToolStripMenuItem = new ToolStripMenuItem();
            this.linesChangesToolStripMenuItem = new ToolStripMenuItem();
            this.collapsLinesToolStripMenuItem = new ToolStripMenuItem();
            this.splitToLinesToolStripMenuItem = new ToolStripMenuItem();
            this.makeLineEveryToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem8 = new ToolStripSeparator();
            this.removeEmptyLinesToolStripMenuItem = new ToolStripMenuItem();
            this.removeLinesWithWhitespacesOnlyToolStripMenuItem = new ToolStripMenuItem();
            this.removeLinesWithoutLettersOrNumericsToolStripMenuItem = new ToolStripMenuItem();
            this.removeLinesContainingNonletterOrNonnumericToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem11 = new ToolStripSeparator();
            this.surroundByToolStripMenuItem = new ToolStripMenuItem();
            this.prefixByToolStripMenuItem = new ToolStripMenuItem();
            this.postfixByToolStripMenuItem = new ToolStripMenuItem();
            this.helpToolStripMenuItem = new ToolStripMenuItem();
            this.aboutToolStripMenuItem = new ToolStripMenuItem();
            this.operationsDescriptionToolStripMenuItem = new ToolStripMenuItem();
            this.statusStrip = new StatusStrip();
            this.positionInfo = new ToolStripStatusLabel();
            this.fileName = new ToolStripStatusLabel();
            this.status = new ToolStripStatusLabel();
            this.openFileDialog = new OpenFileDialog();
            this.saveFileDialog = new SaveFileDialog();
            this.textBox = new RichTextBox();
            this.fontDialog = new FontDialog();
            this.printDialog = new PrintDialog();
            this.lineNumbers = new Label();
            this.menuStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            componentResourceManager.ApplyResources((object) this.menuStrip, "menuStrip");
            this.menuStrip.Items.AddRange(new ToolStripItem[5]
            {
        (ToolStripItem) this.fileToolStripMenuItem,
        (ToolStripItem) this.editToolStripMenuItem,
        (ToolStripItem) this.viewToolStripMenuItem,
        (ToolStripItem) this.operationsToolStripMenuItem,
        (ToolStripItem) this.helpToolStripMenuItem
            });
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.RenderMode = ToolStripRenderMode.System;
            this.menuStrip.ShowItemToolTips = true;
            componentResourceManager.ApplyResources((object) this.fileToolStripMenuItem, "fileToolStripMenuItem");
            this.fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[9]
            {
        (ToolStripItem) this.newToolStripMenuItem,
        (ToolStripItem) this.toolStripMenuItem2,
        (ToolStripItem) this.openToolStripMenuItem,
        (ToolStripItem) this.saveToolStripMenuItem,
        (ToolStripItem) this.saveAsToolStripMenuItem,
        (ToolStripItem) this.toolStripMenuItem1,
        (ToolStripItem) this.printToolStripMenuItem,
        (ToolStripItem) this.toolStripMenuItem4,
        (ToolStripItem) this.closeToolStripMenuItem
            });
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            componentResourceManager.ApplyResources((object) this.newToolStripMenuItem, "newToolStripMenuItem");
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Click += new EventHandler(this.newToolStripMenuItem_Click);
            componentResourceManager.ApplyResources((object) this.toolStripMenuItem2, "toolStripMenuItem2");
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            componentResourceManager.ApplyResources((object) this.openToolStripMenuItem, "openToolStripMenuItem");
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Click += new EventHandler(this.openToolStripMenuItem_Click);
            componentResourceManager.ApplyResources((object) this.saveToolStripMenuItem, "saveToolStripMenuItem");
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Click += new EventHandler(this.saveToolStripMenuItem_Click);
            componentResourceManager.ApplyResources((object) this.saveAsToolStripMenuItem, "saveAsToolStripMenuItem");
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Click += new EventHandler(this.saveAsToolStripMenuItem_Click);
            componentResourceManager.ApplyResources((object) this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            componentResourceManager.ApplyResources((object) this.printToolStripMenuItem, "printToolStripMenuItem");
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            this.printToolStripMenuItem.Click += new EventHandler(this.printToolStripMenuItem_Click);
            componentResourceManager.ApplyResources((object) this.toolStripMenuItem4, "toolStripMenuItem4");
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            componentResourceManager.ApplyResources((object) this.closeToolStripMenuItem, "closeToolStripMenuItem");
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Click += new EventHandler(this.closeToolStripMenuItem_Click);
            componentResourceManager.ApplyResources((object) this.editToolStripMenuItem, "editToolStripMenuItem");
            this.editToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[14]
            {
        (ToolStripItem) this.undoToolStripMenuItem,
        (ToolStripItem) this.redoToolStripMenuItem,
        (ToolStripItem) this.toolStripMenuItem5,
        (ToolStripItem) this.cutToolStripMenuItem,
        (ToolStripItem) this.copyToolStripMenuItem,
        (ToolStripItem) this.pasteToolStripMenuItem,
        (ToolStripItem) this.toolStripMenuItem6,
        (ToolStripItem) this.findToolStripMenuItem,
        (ToolStripItem) this.findNextToolStripMenuItem,
        (ToolStripItem) this.findPreviousToolStripMenuItem,
        (ToolStripItem) this.replaceToolStripMenuItem,
        (ToolStripItem) this.toolStripMenuItem7,
        (ToolStripItem) this.selectAllToolStripMenuItem,
        (ToolStripItem) this.desectAllToolStripMenuItem
            });
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.DropDownOpened += new EventHandler(this.editToolStripMenuItem_DropDownOpened);
            componentResourceManager.ApplyResources((object) this.undoToolStripMenuItem, "undoToolStripMenuItem");
            this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
            this.undoToolStripMenuItem.Click += new EventHandler(this.undoToolStripMenuItem_Click);
            componentResourceManager.ApplyResources((object) this.redoToolStripMenuItem, "redoToolStripMenuItem");
            this.redoToolStripMenuItem.Name = "redoToolStripMenuItem";
            this.redoToolStripMenuItem.Click += new EventHandler(this.redoToolStripMenuItem_Click);
            componentResourceManager.ApplyResources((object) this.toolStripMenuItem5, "toolStripMenuItem5");
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            componentResourceManager.ApplyResources((object) this.cutToolStripMenuItem, "cutToolStripMenuItem");
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.Click += new EventHandler(this.cutToolStripMenuItem_Click);
            componentResourceManager.ApplyResources((object) this.copyToolStripMenuItem, "copyToolStripMenuItem");
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Click += new EventHandler(this.copyToolStripMenuItem_Click);
            componentResourceManager.ApplyResources((object) this.pasteToolStripMenuItem, "pasteToolStripMenuItem");
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Click += new EventHandler(this.pasteToolStripMenuItem_Click);
            componentResourceManager.ApplyResources((object) this.toolStripMenuItem6, "toolStripMenuItem6");
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            componentResourceManager.ApplyResources((object) this.findToolStripMenuItem, "findToolStripMenuItem");
            this.findToolStripMenuItem.Name = "findToolStripMenuItem";
            this.findToolStripMenuItem.Click += new EventHandler(this.findReplaceToolStripMenuItem_Click);
            componentResourceManager.ApplyResources((object) this.findNextToolStripMenuItem, "findNextToolStripMenuItem");
            this.findNextToolStripMenuItem.Name = "findNextToolStripMenuItem";
            this.findNextToolStripMenuItem.Click += new EventHandler(this.findNextToolStripMenuItem_Click);
            componentResourceManager.ApplyResources((object) this.findPreviousToolStripMenuItem, "findPreviousToolStripMenuItem");
            this.findPreviousToolStripMenuItem.Name = "findPreviousToolStripMenuItem";
            this.findPreviousToolStripMenuItem.Click += new EventHandler(this.findPreviousToolStripMenuItem_Click);
            componentResourceManager.ApplyResources((object) this.replaceToolStripMenuItem, "replaceToolStripMenuItem");
            this.replaceToolStripMenuItem.Name = "replaceToolStripMenuItem";
            this.replaceToolStripMenuItem.Click += new EventHandler(this.findReplaceToolStripMenuItem_Click);
            componentResourceManager.ApplyResources((object) this.toolStripMenuItem7, "toolStripMenuItem7");
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            componentResourceManager.ApplyResources((object) this.selectAllToolStripMenuItem, "selectAllToolStripMenuItem");
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.Click += new EventHandler(this.selectAllToolStripMenuItem_Click);
            componentResourceManager.ApplyResources((object) this.desectAllToolStripMenuItem, "desectAllToolStripMenuItem");
            this.desectAllToolStripMenuItem.Name = "desectAllToolStripMenuItem";
            this.desectAllToolStripMenuItem.Click += new EventHandler(this.desectAllToolStripMenuItem_Click);
            componentResourceManager.ApplyResources((object) this.viewToolStripMenuItem, "viewToolStripMenuItem");
            this.viewToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[6]
            {
        (ToolStripItem) this.wordWrapToolStripMenuItem,
        (ToolStripItem) this.fontToolStripMenuItem,
        (ToolStripItem) this.lineNumbersToolStripMenuItem,
        (ToolStripItem) this.restoreTextSizeToolStripMenuItem,
        (ToolStripItem) this.toolStripMenuItem3,
        (ToolStripItem) this.languageToolStripMenuItem
            });
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            componentResourceManager.ApplyResources((object) this.wordWrapToolStripMenuItem, "wordWrapToolStripMenuItem");
            this.wordWrapToolStripMenuItem.Name = "wordWrapToolStripMenuItem";
            this.wordWrapToolStripMenuItem.Click += new EventHandler(this.wordWrapToolStripMenuItem_Click);
            componentResourceManager.ApplyResources((object) this.fontToolStripMenuItem, "fontToolStripMenuItem");
            this.fontToolStripMenuItem.Name = "fontToolStripMenuItem";
            this.fontToolStripMenuItem.Click += new EventHandler(this.fontToolStripMenuItem_Click);
            componentResourceManager.ApplyResources((object) this.lineNumbersToolStripMenuItem, "lineNumbersToolStripMenuItem");
            this.lineNumbersToolStripMenuItem.Name = "lineNumbersToolStripMenuItem";
            this.lineNumbersToolStripMenuItem.Click += new EventHandler(this.lineNumbersToolStripMenuItem_Click);
            componentResourceManager.ApplyResources((object) this.restoreTextSizeToolStripMenuItem, "restoreTextSizeToolStripMenuItem");
            this.restoreTextSizeToolStripMenuItem.Name = "restoreTextSizeToolStripMenuItem";
            this.restoreTextSizeToolStripMenuItem.Click += new EventHandler(this.restoreTextSizeToolStripMenuItem_Click);
            componentResourceManager.ApplyResources((object) this.toolStripMenuItem3, "toolStripMenuItem3");
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            componentResourceManager.ApplyResources((object) this.languageToolStripMenuItem, "languageToolStripMenuItem");
            this.languageToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[2]
            {
        (ToolStripItem) this.englishToolStripMenuItem,
        (ToolStripItem) this.czechToolStripMenuItem
            });
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            componentResourceManager.ApplyResources((object) this.englishToolStripMenuItem, "englishToolStripMenuItem");
            this.englishToolStripMenuItem.CheckOnClick = true;
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            this.englishToolStripMenuItem.Click += new EventHandler(this.languageItemClicked);
            componentResourceManager.ApplyResources((object) this.czechToolStripMenuItem, "czechToolStripMenuItem");
            this.czechToolStripMenuItem.CheckOnClick = true;
            this.czechToolStripMenuItem.Name = "czechToolStripMenuItem";
            this.czechToolStripMenuItem.Click += new EventHandler(this.languageItemClicked);
            componentResourceManager.ApplyResources((object) this.operationsToolStripMenuItem, "operationsToolStripMenuItem");
            this.operationsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[3]
            {
        (ToolStripItem) this.orderingToolStripMenuItem,
        (ToolStripItem) this.caseChangesToolStripMenuItem,
        (ToolStripItem) this.linesChangesToolStripMenuItem
            });
            this.operationsToolStripMenuItem.Name = "operationsToolStripMenuItem";
            this.operationsToolStripMenuItem.DropDownOpened += new EventHandler(this.operationsToolStripMenuItem_DropDownOpened);
            componentResourceManager.ApplyResources((object) this.orderingToolStripMenuItem, "orderingToolStripMenuItem");
            this.orderingToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[5]
            {
        (ToolStripItem) this.sortLinesToolStripMenuItem,
        (ToolStripItem) this.revertLinesToolStripMenuItem,
        (ToolStripItem) this.toolStripSeparator1,
        (ToolStripItem) this.sortGroupsToolStripMenuItem,
        (ToolStripItem) this.revertGroupsToolStripMenuItem
            });
            this.orderingToolStripMenuItem.Name = "orderingToolStripMenuItem";
            componentResourceManager.ApplyResources((object) this.sortLinesToolStripMenuItem, "sortLinesToolStripMenuItem");
            this.sortLinesToolStripMenuItem.Name = "sortLinesToolStripMenuItem";
            this.sortLinesToolStripMenuItem.Click += new EventHandler(this.sortOrReverseLinesToolStripMenuItem_Click);
            componentResourceManager.ApplyResources((object) this.revertLinesToolStripMenuItem, "revertLinesToolStripMenuItem");
            this.revertLinesToolStripMenuItem.Name = "revertLinesToolStripMenuItem";
            this.revertLinesToolStripMenuItem.Click += new EventHandler(this.sortOrReverseLinesToolStripMenuItem_Click);
            componentResourceManager.ApplyResources((object) this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            componentResourceManager.ApplyResources((object) this.sortGroupsToolStripMenuItem, "sortGroupsToolStripMenuItem");
            this.sortGroupsToolStripMenuItem.Name = "sortGroupsToolStripMenuItem";
            this.sortGroupsToolStripMenuItem.Click += new EventHandler(this.sortOrReverseGroupsToolStripMenuItem_Click);
            componentResourceManager.ApplyResources((object) this.revertGroupsToolStripMenuItem, "revertGroupsToolStripMenuItem");
            this.revertGroupsToolStripMenuItem.Name = "revertGroupsToolStripMenuItem";
            this.revertGroupsToolStripMenuItem.Click += new EventHandler(this.sortOrReverseGroupsToolStripMenuItem_Click);
            componentResourceManager.ApplyResources((object) this.caseChangesToolStripMenuItem, "caseChangesToolStripMenuItem");
            this.caseChangesToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[8]
            {
        (ToolStripItem) this.invertCaseToolStripMenuItem,
        (ToolStripItem) this.convertToUpperToolStripMenuItem,
        (ToolStripItem) this.convertToLowerToolStripMenuItem,
        (ToolStripItem) this.firstLetterCapitalToolStripMenuItem,
        (ToolStripItem) this.firstLetterOnLineCapitalToolStripMenuItem,
        (ToolStripItem) this.toolStripMenuItem9,
        (ToolStripItem) this.createCamelCaseToolStripMenuItem,
        (ToolStripItem) this.decodeCamelCaseToolStripMenuItem
            });
            this.caseChangesToolStripMenuItem.Name = "caseChangesToolStripMenuItem";
            componentResourceManager.ApplyResources((object) this.invertCaseToolStripMenuItem, "invertCaseToolStripMenuItem");
            this.invertCaseToolStripMenuItem.Name = "invertCaseToolStripMenuItem";
            this.invertCaseToolStripMenuItem.Click += new EventHandler(this.invertCaseToolStripMenuItem_Click);
            componentResourceManager.ApplyResources((object) this.convertToUpperToolStripMenuItem, "convertToUpperToolStripMenuItem");
            this.convertToUpperToolStripMenuItem.Name = "convertToUpperToolStripMenuItem";
            this.convertToUpperToolStripMenuItem.Click += new EventHandler(this.convertToUpperToolStripMenuItem_Click);
            componentResourceManager.ApplyResources((object) this.convertToLowerToolStripMenuItem, "convertToLowerToolStripMenuItem");
            this.convertToLowerToolStripMenuItem.Name = "convertToLowerToolStripMenuItem";
            this.convertToLowerToolStripMenuItem.Click += new EventHandler(this.convertToLowerToolStripMenuItem_Click);
            componentResourceManager.ApplyResources((object) this.firstLetterCapitalToolStripMenuItem, "firstLetterCapitalToolStripMenuItem");
            this.firstLetterCapitalToolStripMenuItem.Name = "firstLetterCapitalToolStripMenuItem";
            this.firstLetterCapitalToolStripMenuItem.Click += new EventHandler(this.firstLetterCapitalToolStripMenuItem_Click);
            componentResourceManager.ApplyResources((object) this.firstLetterOnLineCapitalToolStripMenuItem, "firstLetterOnLineCapitalToolStripMenuItem");
            this.firstLetterOnLineCapitalToolStripMenuItem.Name = "firstLetterOnLineCapitalToolStripMenuItem";
            this.firstLetterOnLineCapitalToolStripMenuItem.Click += new EventHandler(this.firstLetterOnLineCapitalToolStripMenuItem_Click);
            componentResourceManager.ApplyResources((object) this.toolStripMenuItem9, "toolStripMenuItem9");
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            componentResourceManager.ApplyResources((object) this.createCamelCaseToolStripMenuItem, "createCamelCaseToolStripMenuItem");
            this.createCamelCaseToolStripMenuItem.Name = "createCamelCaseToolStripMenuItem";
            this.createCamelCaseToolStripMenuItem.Click += new EventHandler(this.createCamelCaseToolStripMenuItem_Click);
            componentResourceManager.ApplyResources((object) this.decodeCamelCaseToolStripMenuItem, "decodeCamelCaseToolStripMenuItem");
            this.decodeCamelCaseToolStripMenuItem.Name = "decodeCamelCaseToolStripMenuItem";
            this.decodeCamelCaseToolStripMenuItem.Click += new EventHandler(this.decodeCamelCaseToolStripMenuItem_Click);
            componentResourceManager.ApplyResources((object) this.linesChangesToolStripMenuItem, "linesChangesToolStripMenuItem");
            this.linesChangesToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[12]
            {
        (ToolStripItem) this.collapsLinesToolStripMenuItem,
        (ToolStripItem) this.splitToLinesToolStripMenuItem,
        (ToolStripItem) this.makeLineEveryToolStripMenuItem,
        (ToolStripItem) this.toolStripMenuItem8,
        (ToolStripItem) this.removeEmptyLinesToolStripMenuItem,
        (ToolStripItem) this.removeLinesWithWhitespacesOnlyToolStripMenuItem,
        (ToolStripItem) this.removeLinesWithoutLettersOrNumericsToolStripMenuItem,
        (ToolStripItem) this.removeLinesContainingNonletterOrNonnumericToolStripMenuItem,
        (ToolStripItem) this.toolStripMenuItem11,
        (ToolStripItem) this.surroundByToolStripMenuItem,
        (ToolStripItem) this.prefixByToolStripMenuItem,
        (ToolStripItem) this.postfixByToolStripMenuItem
            });
            this.linesChangesToolStripMenuItem.Name = "linesChangesToolStripMenuItem";
            componentResourceManager.ApplyResources((object) this.collapsLinesToolStripMenuItem, "collapsLinesToolStripMenuItem");
            this.collapsLinesToolStripMenuItem.Name = "collapsLinesToolStripMenuItem";
            this.collapsLinesToolStripMenuItem.Click += new EventHandler(this.collapsLinesToolStripMenuItem_Click);
            componentResourceManager.ApplyResources((object) this.splitToLinesToolStripMenuItem, "splitToLinesToolStripMenuItem");
            this.splitToLinesToolStripMenuItem.Name = "splitToLinesToolStripMenuItem";
            this.splitToLinesToolStripMenuItem.Click += new EventHandler(this.splitToLinesToolStripMenuItem_Click);
            componentResourceManager.ApplyResources((object) this.makeLineEveryToolStripMenuItem, "makeLineEveryToolStripMenuItem");
            this.makeLineEveryToolStripMenuItem.Name = "makeLineEveryToolStripMenuItem";
            this.makeLineEveryToolStripMenuItem.Click += new EventHandler(this.makeLineEveryToolStripMenuItem_Click);
            componentResourceManager.ApplyResources((object) this.toolStripMenuItem8, "toolStripMenuItem8");
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            componentResourceManager.ApplyResources((object) this.removeEmptyLinesToolStripMenuItem, "removeEmptyLinesToolStripMenuItem");
            this.removeEmptyLinesToolStripMenuItem.Name = "removeEmptyLinesToolStripMenuItem";
            this.removeEmptyLinesToolStripMenuItem.Click += new EventHandler(this.removeEmptyLinesToolStripMenuItem_Click);
            componentResourceManager.ApplyResources((object) this.removeLinesWithWhitespacesOnlyToolStripMenuItem, "removeLinesWithWhitespacesOnlyToolStripMenuItem");
            this.removeLinesWithWhitespacesOnlyToolStripMenuItem.Name = "removeLinesWithWhitespacesOnlyToolStripMenuItem";
            this.removeLinesWithWhitespacesOnlyToolStripMenuItem.Click += new EventHandler(this.removeLinesWithWhitespacesOnlyToolStripMenuItem_Click);
            componentResourceManager.ApplyResources((object) this.removeLinesWithoutLettersOrNumericsToolStripMenuItem, "removeLinesWithoutLettersOrNumericsToolStripMenuItem");
            this.removeLinesWithoutLettersOrNumericsToolStripMenuItem.Name = "removeLinesWithoutLettersOrNumericsToolStripMenuItem";
            this.removeLinesWithoutLettersOrNumericsToolStripMenuItem.Click += new EventHandler(this.removeLinesWithoutLettersOrNumericsToolStripMenuItem_Click);
            componentResourceManager.ApplyResources((object) this.removeLinesContainingNonletterOrNonnumericToolStripMenuItem, "removeLinesContainingNonletterOrNonnumericToolStripMenuItem");
            this.removeLinesContainingNonletterOrNonnumericToolStripMenuItem.Name = "removeLinesContainingNonletterOrNonnumericToolStripMenuItem";
            this.removeLinesContainingNonletterOrNonnumericToolStripMenuItem.Click += new EventHandler(this.removeLinesContainingNonletterOrNonnumericToolStripMenuItem_Click);
            componentResourceManager.ApplyResources((object) this.toolStripMenuItem11, "toolStripMenuItem11");
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            componentResourceManager.ApplyResources((object) this.surroundByToolStripMenuItem, "surroundByToolStripMenuItem");
            this.surroundByToolStripMenuItem.Name = "surroundByToolStripMenuItem";
            this.surroundByToolStripMenuItem.Click += new EventHandler(this.surroundByPrefixPostfixToolStripMenuItem_Click);
            componentResourceManager.ApplyResources((object) this.prefixByToolStripMenuItem, "prefixByToolStripMenuItem");
            this.prefixByToolStripMenuItem.Name = "prefixByToolStripMenuItem";
            this.prefixByToolStripMenuItem.Click += new EventHandler(this.surroundByPrefixPostfixToolStripMenuItem_Click);
            componentResourceManager.ApplyResources((object) this.postfixByToolStripMenuItem, "postfixByToolStripMenuItem");
            this.postfixByToolStripMenuItem.Name = "postfixByToolStripMenuItem";
            this.postfixByToolStripMenuItem.Click += new EventHandler(this.surroundByPrefixPostfixToolStripMenuItem_Click);
            componentResourceManager.ApplyResources((object) this.helpToolStripMenuItem, "helpToolStripMenuItem");
            this.helpToolStripMenuItem.Alignment = ToolStripItemAlignment.Right;
            this.helpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[2]
            {
        (ToolStripItem) this.aboutToolStripMenuItem,
        (ToolStripItem) this.operationsDescriptionToolStripMenuItem
            });
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            componentResourceManager.ApplyResources((object) this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Click += new EventHandler(this.aboutToolStripMenuItem_Click);
            componentResourceManager.ApplyResources((object) this.operationsDescriptionToolStripMenuItem, "operationsDescriptionToolStripMenuItem");
            this.operationsDescriptionToolStripMenuItem.Name = "operationsDescriptionToolStripMenuItem";
            this.operationsDescriptionToolStripMenuItem.Click += new EventHandler(this.operationsDescriptionToolStripMenuItem_Click);
            componentResourceManager.ApplyResources((object) this.statusStrip, "statusStrip");
            this.statusStrip.Items.AddRange(new ToolStripItem[3]
            {
        (ToolStripItem) this.positionInfo,
        (ToolStripItem) this.fileName,
        (ToolStripItem) this.status
            });
            this.statusStrip.Name = "statusStrip";
            componentResourceManager.ApplyResources((object) this.positionInfo, "positionInfo");
            this.positionInfo.Name = "positionInfo";
            componentResourceManager.ApplyResources((object) this.fileName, "fileName");
            this.fileName.ForeColor = SystemColors.ControlDarkDark;
            this.fileName.Name = "fileName";
            componentResourceManager.ApplyResources((object) this.status, "status");
            this.status.Name = "status";
            this.openFileDialog.DefaultExt = "txt";
            componentResourceManager.ApplyResources((object) this.openFileDialog, "openFileDialog");
            this.saveFileDialog.DefaultExt = "txt";
            componentResourceManager.ApplyResources((object) this.saveFileDialog, "saveFileDialog");
            componentResourceManager.ApplyResources((object) this.textBox, "textBox");
            this.textBox.DetectUrls = false;
            this.textBox.HideSelection = false;
            this.textBox.Name = "textBox";
            this.textBox.SelectionChanged += new EventHandler(this.textBox_SelectionChanged);
            this.textBox.VScroll += new EventHandler(this.textBox_VScroll);
            this.textBox.Click += new EventHandler(this.textBox_Click);
            this.textBox.SizeChanged += new EventHandler(this.textBox_SizeChanged);
            this.textBox.TextChanged += new EventHandler(this.textBox_TextChanged);
            this.textBox.KeyUp += new KeyEventHandler(this.textBox_KeyUp);
            this.printDialog.UseEXDialog = true;
            componentResourceManager.ApplyResources((object) this.lineNumbers, "lineNumbers");
            this.lineNumbers.FlatStyle = FlatStyle.Flat;
            this.lineNumbers.ForeColor = SystemColors.ControlDarkDark;
            this.lineNumbers.Name = "lineNumbers";
            componentResourceManager.ApplyResources((object) this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add((Control) this.textBox);
            this.Controls.Add((Control) this.lineNumbers);
            this.Controls.Add((Control) this.menuStrip);
            this.Controls.Add((Control) this.statusStrip);
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = nameof (MainWindow);
            this.FormClosing += new FormClosingEventHandler(this.MainWindow_FormClosing);
            this.Load += new EventHandler(this.MainWindow_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Line filter for processTextBoxLines; returning true keeps the line.
        /// </summary>
        private delegate bool IsLineCorrect(string line);
    }
}
