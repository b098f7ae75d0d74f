/*
 * Writes an enum member as its underlying integer through Convert.ToInt32, so a member whose value
 * is 2 becomes "2"; null gives an empty field.
 */
using System;
using CsvHelper;
using CsvHelper.Configuration;
using CsvHelper.TypeConversion;

namespace valmetra.Export.DatevFormat.Converter {
    public class DatevEnumConverter : DefaultTypeConverter {
        public override string ConvertToString(object value, IWriterRow row, MemberMapData memberMapData) {
            if (value == null)
                return string.Empty;

            return Convert.ToInt32(value).ToString();
        }
    }
}
