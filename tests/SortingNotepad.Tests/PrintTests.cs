/*
 * Prints a long document and reads the printed pages back as text, to check that nothing was cut
 * off. The print dialog is accepted as it opens, then the test waits for a new, non-empty PDF in
 * the user profile's PDF folder and extracts its text with pdftotext.
 */
namespace SortingNotepad.Tests {
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;
    using Xunit;

    public class PrintTests : Notepad {
        [Fact]
        public void PrintPutsAllTheTextOnAsManyPagesAsItNeeds() {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            Directory.CreateDirectory(folder);
            DateTime start = DateTime.Now.AddSeconds(-1);
            Type(string.Join("\n", Enumerable.Range(1, 150).Select(i => "line " + i)) + "\n" + string.Concat(Enumerable.Repeat("wide ", 60)) + "end");
            Answer(form => ((Button)form.AcceptButton).PerformClick());
            Item("printToolStripMenuItem").PerformClick();

            string pdf = null;
            // Polls for up to 30 seconds, in 60 tries of 500 ms.
            for (int i = 0; i < 60 && pdf == null; i++) {
                Thread.Sleep(500);
                pdf = Directory.GetFiles(folder, "*.pdf").FirstOrDefault(f => File.GetLastWriteTime(f) > start && new FileInfo(f).Length > 0);
            }

            Assert.NotNull(pdf);
            Thread.Sleep(1000);
            Process text = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
            // Form feeds mark page breaks, so splitting on them as well keeps lines from two pages
            // apart.
            string[] lines = text.StandardOutput.ReadToEnd().Split(new[] { '\n', '\f' }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(Enumerable.Range(1, 150).Select(i => "line " + i), lines.Where(l => l.StartsWith("line ")));
            // The wide line may wrap onto several lines, so its words are counted across all of
            // them.
            Assert.Equal(60, lines.Sum(l => l.Split(' ').Count(w => w == "wide")));
            Assert.Equal("end", lines.Last().Split(' ').Last());
        }
    }
}
