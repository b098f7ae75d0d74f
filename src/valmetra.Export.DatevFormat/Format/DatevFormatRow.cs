/*
 * Gives every DATEV row type a reflection pass that shortens string properties to the maximum
 * length declared by their CheckMaxStringValue attribute. It walks the public properties of the
 * runtime type, so attributes declared on derived rows such as the header are found. Truncated
 * values are written back through each property's setter.
 */
using System.Reflection;
using valmetra.Export.DatevFormat.Attributes;

namespace valmetra.Export.DatevFormat.Format
{
    /// <summary>
    /// Basis für eine DATEV-Zeile (Header oder Buchung)
    /// </summary>
    public abstract class DatevFormatRow
    {
        public void CheckFieldLengths()
        {
            foreach (var propertyInfo in GetType().GetProperties())
            {
                // Only the first attribute's MaxLength is used for the property.
                var maxLengthAttributes = (CheckMaxStringValueAttribute[])propertyInfo.GetCustomAttributes(typeof(CheckMaxStringValueAttribute), false);

                // kein Attribut gesetzt
                if (maxLengthAttributes.Length == 0)
                    continue;

                // The cast assumes any attributed property is a string.
                var propertyValue = (string)propertyInfo.GetValue(this);

                // keine Property belegt
                if (propertyValue == null || propertyValue == string.Empty)
                    continue;

                if (propertyValue.Length > maxLengthAttributes[0].MaxLength)
                {
                    // If the kept part ends in a carriage return, that character is dropped too:
                    // with limit 3, "ab\rcd" becomes "ab".
                    if (propertyValue.Substring(0, maxLengthAttributes[0].MaxLength).EndsWith("\r"))
                    {
                        propertyInfo.SetValue(this, propertyValue.Substring(0, maxLengthAttributes[0].MaxLength - 1));
                    }
                    else if (propertyValue.Substring(0, maxLengthAttributes[0].MaxLength).EndsWith("\r\n"))
                    {
                        // Reached when the kept part ends in CR LF, removing both: with limit 3,
                        // "a\r\nxy" becomes "a".
                        propertyInfo.SetValue(this, propertyValue.Substring(0, maxLengthAttributes[0].MaxLength - 2));
                    }
                    else
                    {
                        // Plain truncation: with limit 3, "abcdef" becomes "abc".
                        propertyInfo.SetValue(this, propertyValue.Substring(0, maxLengthAttributes[0].MaxLength));
                    }
                }
            }
        }
    }
}
