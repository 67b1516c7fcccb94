/*
 * Exercises the menu's text operations by typing into the editor box, queuing prompt answers,
 * clicking a menu item and comparing the box text. Most Run calls pass empty text, so each step
 * works on what the step before left in the box.
 */
namespace SortingNotepad.Tests {
    using System.Windows.Forms;
    using Xunit;

    public class OperationTests : Notepad {
        /// <summary>
        /// Answers are queued in order before the click, because the click opens the prompts they
        /// reply to. A null answer is replied to with Cancel.
        /// </summary>
        private string Run(string text, string item, params string[] answers) {
            Type(text);
            foreach (string answer in answers) {
                if (answer == null) {
                    Answer(DialogResult.Cancel);
                } else {
                    AnswerPrompt(answer);
                }
            }

            Item(item).PerformClick();
            return Box.Text;
        }

        [Fact]
        public void OrderingSortsAndRevertsLinesAndGroups() {
            Assert.Equal("a\nb\nc", Run("b\nc\na", "sortLinesToolStripMenuItem"));
            Assert.Equal("c\nb\na", Run("", "revertLinesToolStripMenuItem"));
            Box.Text = "b;a\nc;d";
            // Groups are the pieces between separators across the whole text, so "b", "a\nc" and
            // "d" are reversed to "d", "a\nc", "b".
            Assert.Equal("d;a\nc;b", Run("", "revertGroupsToolStripMenuItem", ";"));
            // Sorting the same three groups puts "a\nc" first, then "b" and "d".
            Assert.Equal("a\nc;b;d", Run("", "sortGroupsToolStripMenuItem", ";"));
        }

        [Fact]
        public void OperationsAreEnabledByLineCountAndText() {
            // Splitting needs some text, sorting lines needs at least two lines, and sorting
            // groups is enabled once a second line exists.
            Assert.False(Item("splitToLinesToolStripMenuItem").Enabled);
            Type("one line");
            Assert.True(Item("splitToLinesToolStripMenuItem").Enabled);
            Assert.False(Item("sortLinesToolStripMenuItem").Enabled);
            Type("\nsecond");
            Assert.True(Item("sortGroupsToolStripMenuItem").Enabled);
        }

        [Fact]
        public void CaseChanges() {
            Assert.Equal("hELLO wORLD", Run("Hello World", "invertCaseToolStripMenuItem"));
            Assert.Equal("HELLO WORLD", Run("", "convertToUpperToolStripMenuItem"));
            Assert.Equal("hello world", Run("", "convertToLowerToolStripMenuItem"));
            Assert.Equal("Hello World", Run("", "firstLetterCapitalToolStripMenuItem"));
            Box.Text = "one two\n 3 three";
            // Only the first letter on each line is raised, and the leading space and digit are
            // skipped, so "three" becomes "Three".
            Assert.Equal("One two\n 3 Three", Run("", "firstLetterOnLineCapitalToolStripMenuItem"));
            Box.Text = "hello world\nsecond line";
            Assert.Equal("HelloWorld\nSecondLine", Run("", "createCamelCaseToolStripMenuItem"));
            Assert.Equal("hello world\nsecond line", Run("", "decodeCamelCaseToolStripMenuItem"));
        }

        [Fact]
        public void LinesAreCollapsedSplitAndCutEveryNCharacters() {
            Assert.Equal("a, b, c", Run("a\nb\nc", "collapsLinesToolStripMenuItem", ", "));
            Assert.Equal("a\nb\nc", Run("", "splitToLinesToolStripMenuItem", ", "));
            Box.Text = "ab cd ef";
            Assert.Equal("ab\n cd\n ef", Run("", "makeLineEveryToolStripMenuItem", "4"));
            // The text already has three lines, so an empty or zero width is expected to leave it
            // unchanged.
            Assert.Equal("ab\n cd\n ef", Run("", "makeLineEveryToolStripMenuItem", ""));
            Assert.Equal("ab\n cd\n ef", Run("", "makeLineEveryToolStripMenuItem", "0"));
        }

        [Fact]
        public void LinesAreRemovedByWhatTheyHold() {
            Assert.Equal("a\n \n-", Run("a\n\n \n-", "removeEmptyLinesToolStripMenuItem"));
            Assert.Equal("a\n-", Run("", "removeLinesWithWhitespacesOnlyToolStripMenuItem"));
            Box.Text = "a1\n--\n\nb";
            Assert.Equal("a1\nb", Run("", "removeLinesWithoutLettersOrNumericsToolStripMenuItem"));
            Box.Text = "ab 12\n\na→b\n1, 2";
            // Only the line with the arrow is dropped, while the empty line, the spaces and the
            // comma are kept.
            Assert.Equal("ab 12\n\n1, 2", Run("", "removeLinesContainingNonletterOrNonnumericToolStripMenuItem"));
        }

        [Fact]
        public void LinesAreSurroundedPrefixedAndPostfixedAndCancelChangesNothing() {
            Assert.Equal("[a]\n[b]", Run("a\nb", "surroundByToolStripMenuItem", "[", "]"));
            Assert.Equal("-[a]\n-[b]", Run("", "prefixByToolStripMenuItem", "-"));
            Assert.Equal("-[a]+\n-[b]+", Run("", "postfixByToolStripMenuItem", "+"));
            // Cancelling the second prompt of surround leaves the text as it was.
            Assert.Equal("-[a]+\n-[b]+", Run("", "surroundByToolStripMenuItem", "(", null));
            // The cast makes the params array hold one null. A bare null would be passed as the
            // array itself, and the loop in Run would fail on it.
            Assert.Equal("-[a]+\n-[b]+", Run("", "collapsLinesToolStripMenuItem", (string)null));
        }
    }
}
