/*
 * Declares three restriction values; dtrNone comes first, so it is the default zero value.
 */
namespace LabeledTextBox {
    public enum DataTypeRestriction {
        dtrNone,
        dtrNaturalNumbers,
        dtrDate
    }
}
