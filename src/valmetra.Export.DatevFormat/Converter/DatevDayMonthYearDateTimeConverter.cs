/*
 * Formats a date as two-digit day, two-digit month and four-digit year (ddMMyyyy); null, text that
 * does not parse as a date, and DateTime.MinValue give an empty field.
 */
using System;
using CsvHelper;
using CsvHelper.Configuration;
using CsvHelper.TypeConversion;

namespace valmetra.Export.DatevFormat.Converter {
    public class DatevDayMonthYearDateTimeConverter : DefaultTypeConverter {
        public override string ConvertToString(object value, IWriterRow row, MemberMapData memberMapData) {
            if (value != null && DateTime.TryParse(value.ToString(), out var result) && result != DateTime.MinValue)
                return result.ToString("ddMMyyyy");
            return string.Empty;
        }
    }
}
