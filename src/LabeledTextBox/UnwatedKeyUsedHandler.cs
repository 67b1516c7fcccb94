/*
 * Declares the delegate shape for handlers that receive a sender and UnwantedKeyEventArgs.
 */
namespace LabeledTextBox {
    public delegate void UnwatedKeyUsedHandler(object sender, UnwantedKeyEventArgs e);
}
