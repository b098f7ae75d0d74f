/*
 * Writes numbers for the export so that a zero int or zero decimal leaves the field empty, a
 * nonzero decimal gets two German-formatted decimals, and everything else uses the default
 * converter.
 */
using System;
using System.Globalization;
using System.Linq.Expressions;
using CsvHelper;
using CsvHelper.Configuration;
using CsvHelper.TypeConversion;

namespace valmetra.Export.DatevFormat.Converter {
    public class DatevNumericConverter : DefaultTypeConverter {
        public override string ConvertToString(object value, IWriterRow row, MemberMapData memberMapData) {
            if (value is int intValue && intValue == 0)
                return string.Empty;

            // For example, 1234.5m becomes "1234,50": f2 rounds to two places and de-DE supplies
            // the comma separator, and the fixed-point format adds no thousands grouping.
            if (value is decimal decimalValue) {
                if (decimalValue != 0m)
                    return decimalValue
                        .ToString("f2", CultureInfo.GetCultureInfo("de-DE"));
                return string.Empty;
            }

            // Nonzero ints, and all other types, are written by CsvHelper's default conversion.
            return base.ConvertToString(value, row, memberMapData);
        }
    }
}
