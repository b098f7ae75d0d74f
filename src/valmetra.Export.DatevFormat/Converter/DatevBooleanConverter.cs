/*
 * Writes booleans as 1 or 0 by taking their integer value; null gives an empty field, and any
 * value that is not a bool goes to CsvHelper's default conversion.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using CsvHelper;
using CsvHelper.Configuration;
using CsvHelper.TypeConversion;

namespace valmetra.Export.DatevFormat.Converter {
    public class DatevBooleanConverter : DefaultTypeConverter {
        public override string ConvertToString(object value, IWriterRow row, MemberMapData memberMapData) {
            if (value == null)
                return string.Empty;

            if (!(value is bool result))
                return base.ConvertToString(value, row, memberMapData);

            return Convert.ToInt32(result).ToString();
        }
    }
}
