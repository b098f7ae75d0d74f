namespace valmetra.Export.Datevformat.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// Truncate a string if it is to long.
        /// Strings which contain no more than <paramref name="maxLength"/> characters will not be affected.
        /// </summary>
        /// <param name="value">The string to truncate.</param>
        /// <param name="maxLength">
        /// The maximum amount of characters the length should be.
        /// </param>
        public static string Truncate(this string value, int maxLength)
        {
            // Null, empty and whitespace-only strings are returned unchanged, whatever maxLength
            // is.
            if (string.IsNullOrWhiteSpace(value))
                return value;

            // maxLength must not be negative, or Substring throws. Example: "Rechnung" with 4
            // gives "Rech".
            if (value.Length > maxLength)
                return value.Substring(0, maxLength);

            return value;
        }
    }
}
