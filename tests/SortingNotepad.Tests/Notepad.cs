[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace SortingNotepad.Tests {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// The main window as Program creates it, with default settings, and a way to answer the
    /// modal dialogs it opens.
    /// </summary>
    public abstract class Notepad : IDisposable {
        protected readonly MainWindow Window;

        protected Notepad() {
            // Started here, as Mono runs a timer on the thread that starts it: the test's.
            answering.Tick += (sender, e) => {
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (form != null && form != answered && answers.Count > 0) {
                    answered = form;
                    answers.Dequeue()(form);
                }
            };
            answering.Start();
            Properties.Settings.Default.Reset();
            Window = new MainWindow();
            Window.Show();
            Application.DoEvents();
        }

        public void Dispose() {
            answering.Dispose();
            Window.Dispose();
        }

        protected RichTextBox Box {
            get { return Window.Controls.OfType<RichTextBox>().Single(); }
        }

        protected ToolStripItem Status(string name) {
            return Window.Controls.OfType<StatusStrip>().Single().Items[name];
        }

        protected ToolStripMenuItem Item(string name) {
            return Item(Window.MainMenuStrip.Items, name);
        }

        private static ToolStripMenuItem Item(ToolStripItemCollection items, string name) {
            foreach (ToolStripMenuItem item in items.OfType<ToolStripMenuItem>()) {
                ToolStripMenuItem found = item.Name == name ? item : Item(item.DropDownItems, name);
                if (found != null) {
                    return found;
                }
            }

            return null;
        }

        /// <summary>
        /// Types text as the user would: at the caret, so that it is one change.
        /// </summary>
        protected void Type(string text) {
            Box.SelectedText = text;
            Application.DoEvents();
        }

        private readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        private readonly Timer answering = new Timer { Interval = 100 };
        private Form answered;

        /// <summary>
        /// Runs the answers, in turn, on the next modal forms that open. Mono reuses a file
        /// dialog's form, so a form answered before may be answered again.
        /// </summary>
        protected void Answer(Action<Form> answer) {
            answered = null;
            answers.Enqueue(answer);
        }

        protected void Answer(DialogResult result) {
            Answer(form => form.DialogResult = result);
        }

        /// <summary>
        /// Answers the next file dialog with the path, as if typed into its file name box.
        /// </summary>
        protected void AnswerFile(string path) {
            Answer(form => {
                Find<ComboBox>(form, c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                ((Button)form.AcceptButton).PerformClick();
            });
        }

        /// <summary>
        /// Answers the next prompt of the Operations menu with the text, then OK.
        /// </summary>
        protected void AnswerPrompt(string text) {
            Answer(form => {
                Find<TextBox>(form, t => true).Text = text;
                ((Button)form.AcceptButton).PerformClick();
            });
        }

        protected static T Find<T>(Control parent, Func<T, bool> match) where T : Control {
            foreach (Control control in parent.Controls) {
                T found = control as T;
                if (found != null && match(found)) {
                    return found;
                }

                found = Find(control, match);
                if (found != null) {
                    return found;
                }
            }

            return null;
        }
    }
}
