/*
 * Adds two string extensions: one upper-cases only the first character using invariant culture
 * rules, and the other counts how often a character occurs.
 */
namespace LabeledTextBox {
    public static class StringExtensions {
        public static string FirstLetterToUpperInvariant(this string source) {
            // Null and empty input are returned unchanged; for example, "abc" becomes "Abc".
            if (!string.IsNullOrEmpty(source)) {
                return char.ToUpperInvariant(source[0]) + source.Substring(1);
            }

            return source;
        }

        public static int Count(this string source, char character) {
            int count = 0;
            foreach (char c in source) {
                // Characters compare exactly, so 'a' and 'A' are not counted together.
                if (c.Equals(character)) {
                    count++;
                }
            }

            return count;
        }
    }
}
