namespace SortingNotepad {
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;

    partial class FindReplaceDialog {
        private LabeledTextBox.LabeledTextBox textReplace;
        public static DialogResult RESULT_FIND_NEXT = DialogResult.Retry;
        public static DialogResult RESULT_FIND_PREVIOUS = DialogResult.Abort;
        public static DialogResult RESULT_REPLACE_ALL = DialogResult.Ignore;
        public static DialogResult RESULT_CANCEL = DialogResult.Cancel;

        /// <summary>
        /// Gets or sets a value indicating whether this instance's all buttons modal.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance's all buttons modal, <c>false</c> if not.
        /// </value>
        [DefaultValue(false)]
        public bool AllButtonsModal { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance's close on all buttons.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance's close on all buttons, <c>false</c> if not.
        /// </value>
        [DefaultValue(false)]
        public bool CloseOnAllButtons { get; set; }

        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Button btnReplaceAll;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnFindPrevious;
        private System.Windows.Forms.Button btnFindNext;
        private System.Windows.Forms.TabControl formTabs;
        private System.Windows.Forms.TabPage search;
        private System.Windows.Forms.TabPage replace;
        private System.Windows.Forms.Panel pnlSearchOptions;
        private System.Windows.Forms.CheckBox cbWholeWords;
        private System.Windows.Forms.CheckBox cbMatchCase;
        private System.Windows.Forms.Label lblSearchOptions;
        private LabeledTextBox.LabeledTextBox textFind;

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FindReplaceDialog));
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnReplaceAll = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnFindPrevious = new System.Windows.Forms.Button();
            this.btnFindNext = new System.Windows.Forms.Button();
            this.formTabs = new System.Windows.Forms.TabControl();
            this.search = new System.Windows.Forms.TabPage();
            this.replace = new System.Windows.Forms.TabPage();
            this.pnlSearchOptions = new System.Windows.Forms.Panel();
            this.cbWholeWords = new System.Windows.Forms.CheckBox();
            this.cbMatchCase = new System.Windows.Forms.CheckBox();
            this.lblSearchOptions = new System.Windows.Forms.Label();
            this.textReplace = new LabeledTextBox.LabeledTextBox();
            this.textFind = new LabeledTextBox.LabeledTextBox();
            this.pnlButtons.SuspendLayout();
            this.formTabs.SuspendLayout();
            this.pnlSearchOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            this.pnlButtons.Controls.Add(this.btnReplaceAll);
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Controls.Add(this.btnFindPrevious);
            this.pnlButtons.Controls.Add(this.btnFindNext);
            this.pnlButtons.Name = "pnlButtons";
            // 
            // btnReplaceAll
            // 
            resources.ApplyResources(this.btnReplaceAll, "btnReplaceAll");
            this.btnReplaceAll.Name = "btnReplaceAll";
            this.btnReplaceAll.UseVisualStyleBackColor = true;
            this.btnReplaceAll.Click += new System.EventHandler(this.btnReplaceAll_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnFindPrevious
            // 
            resources.ApplyResources(this.btnFindPrevious, "btnFindPrevious");
            this.btnFindPrevious.Name = "btnFindPrevious";
            this.btnFindPrevious.UseVisualStyleBackColor = true;
            this.btnFindPrevious.Click += new System.EventHandler(this.btnFindPrevious_Click);
            // 
            // btnFindNext
            // 
            resources.ApplyResources(this.btnFindNext, "btnFindNext");
            this.btnFindNext.Name = "btnFindNext";
            this.btnFindNext.UseVisualStyleBackColor = true;
            this.btnFindNext.Click += new System.EventHandler(this.btnFindNext_Click);
            // 
            // formTabs
            // 
            resources.ApplyResources(this.formTabs, "formTabs");
            this.formTabs.Controls.Add(this.search);
            this.formTabs.Controls.Add(this.replace);
            this.formTabs.Name = "formTabs";
            this.formTabs.SelectedIndex = 0;
            this.formTabs.Selected += new System.Windows.Forms.TabControlEventHandler(this.formTabs_Selected);
            // 
            // search
            // 
            resources.ApplyResources(this.search, "search");
            this.search.Name = "search";
            this.search.UseVisualStyleBackColor = true;
            // 
            // replace
            // 
            resources.ApplyResources(this.replace, "replace");
            this.replace.Name = "replace";
            this.replace.UseVisualStyleBackColor = true;
            // 
            // pnlSearchOptions
            // 
            resources.ApplyResources(this.pnlSearchOptions, "pnlSearchOptions");
            this.pnlSearchOptions.Controls.Add(this.cbWholeWords);
            this.pnlSearchOptions.Controls.Add(this.cbMatchCase);
            this.pnlSearchOptions.Name = "pnlSearchOptions";
            // 
            // cbWholeWords
            // 
            resources.ApplyResources(this.cbWholeWords, "cbWholeWords");
            this.cbWholeWords.Name = "cbWholeWords";
            this.cbWholeWords.UseVisualStyleBackColor = true;
            // 
            // cbMatchCase
            // 
            resources.ApplyResources(this.cbMatchCase, "cbMatchCase");
            this.cbMatchCase.Name = "cbMatchCase";
            this.cbMatchCase.UseVisualStyleBackColor = true;
            // 
            // lblSearchOptions
            // 
            resources.ApplyResources(this.lblSearchOptions, "lblSearchOptions");
            this.lblSearchOptions.Name = "lblSearchOptions";
            // 
            // textReplace
            // 
            resources.ApplyResources(this.textReplace, "textReplace");
            this.textReplace.Name = "textReplace";
            // 
            // textFind
            // 
            resources.ApplyResources(this.textFind, "textFind");
            this.textFind.Name = "textFind";
            // 
            // FindReplaceDialog
            // 
            this.AcceptButton = this.btnFindNext;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.pnlSearchOptions);
            this.Controls.Add(this.lblSearchOptions);
            this.Controls.Add(this.textReplace);
            this.Controls.Add(this.textFind);
            this.Controls.Add(this.formTabs);
            this.Controls.Add(this.pnlButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FindReplaceDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FindReplaceDialog_FormClosing);
            this.Load += new System.EventHandler(this.FindReplaceDialog_Load);
            this.Shown += new System.EventHandler(this.FindReplaceDialog_Shown);
            this.pnlButtons.ResumeLayout(false);
            this.formTabs.ResumeLayout(false);
            this.pnlSearchOptions.ResumeLayout(false);
            this.pnlSearchOptions.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Gets or sets the text to find.
        /// </summary>
        /// <value>
        /// The text to find.
        /// </value>
        public string TextToFind {
            get {
                return textFind.TextBoxText;
            }
            set {
                textFind.TextBoxText = value;
            }
        }

        /// <summary>
        /// Gets or sets the text to replace.
        /// </summary>
        /// <value>
        /// The text to replace.
        /// </value>
        public string TextToReplace {
            get {
                return textReplace.TextBoxText;
            }
            set {
                textReplace.TextBoxText = value;
            }
        }

        /// <summary>
        /// Gets or sets the dialog form.
        /// </summary>
        /// <value>
        /// The dialog form.
        /// </value>
        public SearchDialogForm DialogForm {
            get {
                return ((formTabs.SelectedTab == search) ? SearchDialogForm.sdfSearch : SearchDialogForm.sdfReplace);
            }
            set {
                formTabs.SelectedTab = ((value == SearchDialogForm.sdfSearch) ? search : replace);
                formTabs_Selected(null, new TabControlEventArgs(formTabs.SelectedTab, formTabs.SelectedIndex, TabControlAction.Selected));
            }
        }

        /// <summary>
        /// Gets or sets the search options.
        /// </summary>
        /// <value>
        /// The search options.
        /// </value>
        public System.Windows.Forms.RichTextBoxFinds SearchOptions {
            get {
                return ((cbMatchCase.Checked ? RichTextBoxFinds.MatchCase : 0) |
                        (cbWholeWords.Checked ? RichTextBoxFinds.WholeWord : 0)
                       );
            }
            set {
                cbMatchCase.Checked = ((value & RichTextBoxFinds.MatchCase) == RichTextBoxFinds.MatchCase);
                cbWholeWords.Checked = ((value & RichTextBoxFinds.WholeWord) == RichTextBoxFinds.WholeWord);
            }
        }

        /// <summary>
        /// Handles the Selected event of the formTabs control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.TabControlEventArgs"/> instance containing the event data.</param>
        private void formTabs_Selected(object sender, TabControlEventArgs e) {
            bool replaceTab = (e.TabPage == replace);

            btnReplaceAll.Visible = replaceTab;
            textReplace.Visible = replaceTab;

            btnFindNext.Text = (replaceTab ? Resources.Language.ReplaceNext : Resources.Language.FindNext);
            btnFindPrevious.Text = (replaceTab ? Resources.Language.ReplacePrevious : Resources.Language.FindPrevious);
            
            base.ClientSize = new System.Drawing.Size(
                                  base.ClientSize.Width,
                                  (
                                      (replaceTab ? btnCancel.Height + btnFindPrevious.Top - (btnFindNext.Top + btnFindNext.Height) : 0)
                                      + btnReplaceAll.Top + btnReplaceAll.Height
                                  )
                              );
        }

        /// <summary>
        /// Handles the Click event of the btnCancel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnCancel_Click(object sender, EventArgs e) {
            DialogResult = RESULT_CANCEL;
            Close();
        }

        /// <summary>
        /// Handles the Click event of the btnFindNext control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnFindNext_Click(object sender, EventArgs e) {
            if (FindNextClick != null) {
                FindNextClick(sender, e);
            }

            if (AllButtonsModal) {
                DialogResult = RESULT_FIND_NEXT;
            }

            if (CloseOnAllButtons) {
                Close();
            }
        }

        /// <summary>
        /// Handles the Click event of the btnFindPrevious control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnFindPrevious_Click(object sender, EventArgs e) {
            if (FindPreviousClick != null) {
                FindPreviousClick(sender, e);
            }

            if (AllButtonsModal) {
                DialogResult = RESULT_FIND_PREVIOUS;
            }

            if (CloseOnAllButtons) {
                Close();
            }
        }

        /// <summary>
        /// Handles the Click event of the btnReplaceAll control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnReplaceAll_Click(object sender, EventArgs e) {
            if (ReplaceAllClick != null) {
                ReplaceAllClick(sender, e);
            }

            if (AllButtonsModal) {
                DialogResult = RESULT_REPLACE_ALL;
            }

            if (CloseOnAllButtons) {
                Close();
            }
        }

        /// <summary>
        /// Handles the Shown event of the FindReplaceDialog control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void FindReplaceDialog_Shown(object sender, EventArgs e) {
            this.ActiveControl = textFind;

            text_TextChanged(sender, e);
        }

        /// <summary>
        /// Handles the TextChanged event of the text control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void text_TextChanged(object sender, EventArgs e) {
            // A button is enabled only while its event has a handler and TextToFind has min. 1 character
            bool textToFind = !string.IsNullOrEmpty(textFind.TextBoxText);
            btnFindNext.Enabled = textToFind && (FindNextClick != null);
            btnFindPrevious.Enabled = textToFind && (FindPreviousClick != null);
            btnReplaceAll.Enabled = textToFind && (ReplaceAllClick != null);
        }

        /// <summary>
        /// Handles the Load event of the FindReplaceDialog control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void FindReplaceDialog_Load(object sender, EventArgs e) {
            // catch "signals" from edit boxes to register itself to change buttons according entered text
            textFind.TextBox.TextChanged += new EventHandler(text_TextChanged);
            textReplace.TextBox.TextChanged += new EventHandler(text_TextChanged);
        }

        /// <summary>
        /// Handles the FormClosing event of the FindReplaceDialog control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.FormClosingEventArgs"/> instance containing the event data.</param>
        private void FindReplaceDialog_FormClosing(object sender, FormClosingEventArgs e) {
            e.Cancel = this.Visible;
            if (e.Cancel) this.Hide();
        }
    }
}
