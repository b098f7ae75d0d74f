/*
 * Configures how CsvHelper writes the single DatevFormatHeader record. After AutoMap creates a
 * member map for every property, each listed property gets the converter for its kind of value.
 * Properties not listed keep AutoMap's default conversion, in the column order AutoMap set.
 */
using System.Globalization;
using CsvHelper.Configuration;
using valmetra.Export.DatevFormat.Converter;
using valmetra.Export.DatevFormat.Enum.Format;
using valmetra.Export.DatevFormat.Format;

namespace valmetra.Export.DatevFormat.Mapping {
    internal class DatevFormatHeaderMap : ClassMap<DatevFormatHeader> {
        public DatevFormatHeaderMap() {
            AutoMap(CultureInfo.CurrentCulture);

            // Null becomes an empty string; quoting comes from ShouldQuote in the writer
            // configuration.
            Map(header => header.DatevFormatKz).TypeConverter<DatevQuoteStringConverter>();
            // The category appears twice: here as the StringValueAttribute text of its enum
            // member, and on the next line as the member's number. DatevFormat.Write also reads
            // DatevFormatCategoryType to choose which rows follow.
            Map(header => header.DatevFormatCategoryName).TypeConverter<DatevEnumStringValueConverter>();
            Map(header => header.DatevFormatCategoryType).TypeConverter<DatevEnumConverter>();
            // Creation and import times use the 17-digit yyyyMMddHHmmssfff form, and an unset
            // DateTime.MinValue leaves the field empty.
            Map(header => header.CreatedOn).TypeConverter<DatevFullFormatDateTimeConverter>();
            Map(header => header.ImportedOn).TypeConverter<DatevFullFormatDateTimeConverter>();
            Map(header => header.FileSource).TypeConverter<DatevQuoteStringConverter>();
            Map(header => header.ExportBenutzerName).TypeConverter<DatevQuoteStringConverter>();
            Map(header => header.ImportBenutzerName).TypeConverter<DatevQuoteStringConverter>();
            // These three dates are written as yyyyMMdd.
            Map(header => header.Wirschaftsjahresbeginn).TypeConverter<DatevOnlyDateDateTimeConverter>();
            Map(header => header.BuchungsstapelDatumVon).TypeConverter<DatevOnlyDateDateTimeConverter>();
            Map(header => header.BuchungsstapelDatumBis).TypeConverter<DatevOnlyDateDateTimeConverter>();
            Map(header => header.NameBuchungsstapel).TypeConverter<DatevQuoteStringConverter>();
            Map(header => header.ExportBenutzerKuerzel).TypeConverter<DatevQuoteStringConverter>();
            // BuchungsType and Rechnungslegungszweck are written as their enum numbers.
            Map(header => header.BuchungsType).TypeConverter<DatevEnumConverter>();
            Map(header => header.Rechnungslegungszweck).TypeConverter<DatevEnumConverter>();
            // Written as 1 or 0, or empty when null.
            Map(header => header.Festschreibung).TypeConverter<DatevBooleanConverter>();
            Map(header => header.Waehrungskennzeichen).TypeConverter<DatevQuoteStringConverter>();
            Map(header => header.Derivatskennzeichen).TypeConverter<DatevQuoteStringConverter>();
            Map(header => header.Skr).TypeConverter<DatevQuoteStringConverter>();
            Map(header => header.EmptyField5).TypeConverter<DatevQuoteStringConverter>();
            Map(header => header.Verarbeitungskennzeichen).TypeConverter<DatevQuoteStringConverter>();
        }
    }
}
