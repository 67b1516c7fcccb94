namespace SortingNotepad {
    using System;
    using System.Windows.Forms;
    using SortingNotepad.Resources;

    /// <summary>
    /// Setting DialogForm selects the tab and reruns the tab layout; any tab other than search
    /// reads back as sdfReplace.
    /// </summary>
    public enum SearchDialogForm {
        sdfSearch,
        sdfReplace
    }

    public partial class FindReplaceDialog : System.Windows.Forms.Form {
        /// <summary>
        /// Occurs when [find next click].
        /// </summary>
        public event System.EventHandler FindNextClick;

        /// <summary>
        /// Occurs when [find previous click].
        /// </summary>
        public event System.EventHandler FindPreviousClick;

        /// <summary>
        /// Occurs when [replace all click].
        /// </summary>
        public event System.EventHandler ReplaceAllClick;

        /// <summary>
        /// Initializes a new instance of the <see cref="FindReplaceDialog"/> class.
        /// </summary>
        public FindReplaceDialog() {
            // Subscribe to the click events before showing, since Shown enables each button only
            // when its event has a handler.
            InitializeComponent();
        }
    }
}
