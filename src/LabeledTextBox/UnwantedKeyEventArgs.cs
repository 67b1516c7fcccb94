namespace LabeledTextBox {
    using System;

    /// <summary>
    /// Event data of <see cref="LabeledTextBox.UnwantedKeyUsed"/>: the rejected key.
    /// </summary>
    public class UnwantedKeyEventArgs : EventArgs {
        /// <summary>
        /// Initializes a new instance of the <see cref="UnwantedKeyEventArgs"/> class.
        /// </summary>
        /// <param name="key">The rejected key.</param>
        public UnwantedKeyEventArgs(char key) {
            Key = key;
        }

        /// <summary>
        /// Gets the rejected key.
        /// </summary>
        public char Key { get; private set; }
    }
}
