/*
 * Holds one export's header and row arrays and writes them as semicolon-separated CSV through
 * CsvHelper. Write registers the three class maps, writes the header as the first record, and then
 * uses the header's category type to choose either DatevFormatBuchungsstapelRows or
 * DatevFormatStammdatenRows. The chosen rows get a title line built from DatevFieldHeaderAttribute
 * names. Every record, the header included, passes through CheckFieldLengths just before it is
 * written.
 */
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using CsvHelper;
using CsvHelper.Configuration;
using valmetra.Export.DatevFormat.Attributes;
using valmetra.Export.DatevFormat.Enum.Format;
using valmetra.Export.DatevFormat.Mapping;

namespace valmetra.Export.DatevFormat.Format {
    public class DatevFormat {
        public DatevFormatHeader DatevFormatHeader { get; set; }
        public DatevFormatRow[] DatevFormatRows { get; set; }
        public DatevFormatBuchungsstapel[] DatevFormatBuchungsstapelRows { get; set; }
        public DatevFormatStammdaten[] DatevFormatStammdatenRows { get; set; }

        /// <summary>
        ///     Writes the EXTF file: the header, the column names and one line a row.
        /// </summary>
        public void Write(TextWriter writer) {
            // HasHeaderRecord is off because the title line is built by hand from attributes and
            // not from property names. NewLine is fixed to CRLF on every platform, and only fields
            // of type string are quoted.
            var configuration = new CsvConfiguration(CultureInfo.InvariantCulture) {
                Delimiter = ";",
                HasHeaderRecord = false,
                NewLine = "\r\n",
                ShouldQuote = args => args.FieldType == typeof(string)
            };

            // Passing true leaves the caller's TextWriter open after the CsvWriter is disposed.
            using (var csv = new CsvWriter(writer, configuration, true)) {
                csv.Context.RegisterClassMap<DatevFormatHeaderMap>();
                csv.Context.RegisterClassMap<DatevFormatBuchungsstapelMap>();
                csv.Context.RegisterClassMap<DatevFormatStammdatenMap>();

                WriteRows(csv, new[] { DatevFormatHeader });

                // DatevFormatHeader must be set before Write is called, and so must the row array
                // for the chosen category, because WriteRows loops over it directly; any other
                // category type writes only the header line.
                if (DatevFormatHeader.DatevFormatCategoryType == DatevFormatCategoryType.Buchungsstapel)
                    WriteColumnNamesAndRows(csv, DatevFormatBuchungsstapelRows);
                else if (DatevFormatHeader.DatevFormatCategoryType == DatevFormatCategoryType.DebitorenKreditoren)
                    WriteColumnNamesAndRows(csv, DatevFormatStammdatenRows);
            }
        }

        private static void WriteColumnNamesAndRows<TRow>(CsvWriter csv, TRow[] rows) where TRow : DatevFormatRow {
            // Titles follow the map's member order and skip ignored members, which are the same
            // members WriteRecord emits, so each title lines up with its column; false writes the
            // titles unquoted.
            foreach (var memberMap in csv.Context.Maps[typeof(TRow)].MemberMaps.Where(memberMap => !memberMap.Data.Ignore))
                csv.WriteField(memberMap.Data.Member.GetCustomAttribute<DatevFieldHeaderAttribute>().Name, false);
            csv.NextRecord();

            WriteRows(csv, rows);
        }

        private static void WriteRows<TRow>(CsvWriter csv, TRow[] rows) where TRow : DatevFormatRow {
            foreach (var row in rows) {
                row.CheckFieldLengths();
                csv.WriteRecord(row);
                csv.NextRecord();
            }
        }
    }
}
