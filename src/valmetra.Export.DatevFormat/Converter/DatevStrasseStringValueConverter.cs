/*
 * Writes a value's text with every Environment.NewLine sequence replaced by one space, so
 * multi-line text stays on one CSV line; null gives an empty field, and only the platform's
 * newline sequence is replaced.
 */
using System;
using CsvHelper;
using CsvHelper.Configuration;
using CsvHelper.TypeConversion;
using valmetra.Export.DatevFormat.Attributes;
using valmetra.Export.DatevFormat.Enum.Format;

namespace valmetra.Export.DatevFormat.Converter {
    public class DatevStrasseStringValueConverter : DefaultTypeConverter {
        public override string ConvertToString(object value, IWriterRow row, MemberMapData memberMapData) {
            if (value == null) {
                return string.Empty;
            }

            return value.ToString().Replace(Environment.NewLine, " ");
        }
    }
}
