/*
 * Tests the About box, the message about where the operations are described, and the status bar's
 * position display. AnswerMessage queues an answer that reads the text of the next message box and
 * closes it with the given result. Some steps run through reflection, because the members they use
 * are not public.
 */
namespace SortingNotepad.Tests {
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;
    using Xunit;

    public class HelpAndStatusTests : Notepad {
        private string message;

        /// <summary>
        /// Answers the next message box, keeping its text (Mono's message box holds it in a field).
        /// </summary>
        private void AnswerMessage(DialogResult result) {
            Answer(form => {
                // "msgbox_text" is a private field of Mono's message box. On a runtime without it,
                // GetField returns null and this line throws.
                message = (string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                form.DialogResult = result;
            });
        }

        [Fact]
        public void AboutShowsProductVersionAndCopyright() {
            AnswerMessage(DialogResult.OK);
            Item("aboutToolStripMenuItem").PerformClick();
            Assert.Equal("SortingNotepad 1.0.0.0\nCopyright © 2026 SortingNotepad developers", message);
        }

        [Fact]
        public void OperationsDescriptionNoCopiesTheAddress() {
            // Answering No copies the address to the clipboard.
            AnswerMessage(DialogResult.No);
            Item("operationsDescriptionToolStripMenuItem").PerformClick();
            Assert.StartsWith("The operations are described at http://wiki.example/operations/Home/", message);
            Assert.Equal("http://wiki.example/operations/Home/", Clipboard.GetText());
        }

        [Fact]
        public void OperationsDescriptionYesOpensTheAddress() {
            string script = Path.GetTempFileName(), opened = script + ".opened";
            // BROWSER points at this script. It writes its first argument to a temporary file and
            // then renames it, so the file it watches for appears only once it is complete.
            File.WriteAllText(script, "#!/bin/sh\necho \"$1\" > $0.part && mv $0.part " + opened + "\n");
            Process.Start("chmod", "+x " + script).WaitForExit();
            Environment.SetEnvironmentVariable("BROWSER", script);
            AnswerMessage(DialogResult.Yes);
            Item("operationsDescriptionToolStripMenuItem").PerformClick();
            // Waits at most 100 × 100 ms, that is ten seconds, for the script to run.
            for (int waited = 0; !File.Exists(opened) && waited < 100; waited++) {
                Thread.Sleep(100);
            }

            Assert.Equal("http://wiki.example/operations/Home/\n", File.ReadAllText(opened));
            Assert.False(Window.IsDisposed);
        }

        [Fact]
        public void StatusBarShowsRowAndColumnOrPosition() {
            // OnClick is protected, so it is called through reflection, the way a click on the box
            // would call it.
            MethodInfo click = typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
            Type("ab\ncde");
            // In "ab\ncde", row 2 starts at index 3, so the caret at 5 is in column 3.
            Box.Select(5, 0);
            Application.DoEvents();
            click.Invoke(Box, new object[] { System.EventArgs.Empty });
            Assert.Equal("Row: 2, Column: 3", Status("positionInfo").Text);
            Assert.Equal("Changed", Status("status").Text);
            // With word wrap on, the status shows the caret's absolute position, 5, instead of a
            // row and column.
            Item("wordWrapToolStripMenuItem").PerformClick();
            click.Invoke(Box, new object[] { System.EventArgs.Empty });
            Assert.Equal("Position: 5", Status("positionInfo").Text);
        }
    }
}
