/*
 * Writes whole exports to text and checks the lines a reader of the file would see. Write captures
 * the output, requires a closing \r\n and splits the rest into lines: the header line, the
 * column-name line, then one line a row. Field looks a column up by its name in the second line
 * and returns that field of the first data row, so a test can check a column without counting
 * positions.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using valmetra.Export.DatevFormat.Enum.Format;
using valmetra.Export.DatevFormat.Format;
using Xunit;

namespace valmetra.Export.DatevFormat.Tests
{
    public class DatevFormatWriteTests
    {
        private static string[] Write(Format.DatevFormat datevFormat)
        {
            var writer = new StringWriter();
            datevFormat.Write(writer);
            var text = writer.ToString();
            Assert.EndsWith("\r\n", text);
            return text.Substring(0, text.Length - 2).Split("\r\n");
        }

        private static string Field(string[] lines, string column) =>
            lines[2].Split(';')[Array.IndexOf(lines[1].Split(';'), column)];

        [Fact]
        public void Buchungsstapel_is_written_as_header_column_names_and_one_line_a_booking()
        {
            var guid = Guid.NewGuid().ToString();
            var lines = Write(new Format.DatevFormat
            {
                DatevFormatHeader = new DatevFormatHeader
                {
                    DatevFormatCategoryType = DatevFormatCategoryType.Buchungsstapel,
                    DatevFormatCategoryName = DatevFormatCategoryName.Buchungsstapel,
                    Beraternummer = "1001",
                    Mandantnummer = "1",
                    Wirschaftsjahresbeginn = new DateTime(2024, 1, 1),
                    Sachkontennummernlaenge = 4,
                    BuchungsstapelDatumVon = new DateTime(2024, 1, 1),
                    BuchungsstapelDatumBis = new DateTime(2024, 1, 31),
                    NameBuchungsstapel = "Ausgangsrechnungen Januar 2024 und Februar",
                    BuchungsType = BuchungsType.Finanzbuchfuehrung,
                    Rechnungslegungszweck = Rechnungslegungszweck.Steuerrecht,
                    Festschreibung = true
                },
                DatevFormatBuchungsstapelRows = new[]
                {
                    new DatevFormatBuchungsstapel
                    {
                        // The first booking fills fields of every kind checked below; the second
                        // sets only amount and flag to show how unset fields are written.
                        Umsatz = 1190.50m,
                        SollHabenKennzeichen = SollHabenKennzeichen.Soll,
                        Waehrungskennzeichen = "EUR",
                        Konto = "10000",
                        Gegenkonto = "8400",
                        Belegdatum = new DateTime(2024, 1, 15),
                        Skonto = 35.7m,
                        Buchungstext = "Rechnung \"RE-1\" " + new string('x', 60),
                        Postensperre = false,
                        Sachverhalt = Sachverhalt.Mahnzins,
                        Beleglink = guid,
                        AbweichendeVersteuerungsart = Versteuerungsart.I,
                        Veranlagungsjahr = new DateTime(2023, 6, 30),
                        Buchungstyp = Buchungstyp.AA,
                        KostDatum = new DateTime(2024, 2, 3),
                        KennzeichenSoBilBuchung = 1,
                        Festschreibung = true,
                        Leistungsdatum = new DateTime(2024, 1, 10),
                        Fälligkeit = new DateTime(2024, 2, 14)
                    },
                    new DatevFormatBuchungsstapel { Umsatz = 1190.50m, SollHabenKennzeichen = SollHabenKennzeichen.Haben }
                }
            });

            // Header, column names and the two bookings give four lines.
            Assert.Equal(4, lines.Length);
            var header = lines[0].Split(';');
            // The header always has 31 fields, whether or not the inputs set them.
            Assert.Equal(31, header.Length);
            // The header opens with the quoted EXTF, 700, category number 21, the StringValue name
            // and version 9 from DatevFormatVersion.
            Assert.StartsWith("\"EXTF\";700;21;Buchungsstapel;9;", lines[0]);
            // Field 5 is not fixed by the inputs, so only its shape is checked: 17 digits.
            Assert.Matches(new Regex("^[0-9]{17}$"), header[5]);
            // Fields 6 and 7 hold an empty value and the quoted W4 without any input setting them.
            Assert.Equal(new[] { "", "\"W4\"" }, header[6..8]);
            // Beraternummer and Mandantnummer are quoted, dates are yyyyMMdd and the length is
            // bare; the 42-character name is cut to its first 30 characters, Ausgangsrechnungen
            // Januar 2024.
            Assert.Equal(new[] { "\"1001\"", "\"1\"", "20240101", "4", "20240101", "20240131", "\"Ausgangsrechnungen Januar 2024\"" }, header[10..17]);
            // BuchungsType 1, Rechnungslegungszweck 30 and Festschreibung true written as 1.
            Assert.Equal(new[] { "1", "30", "1" }, header[18..21]);

            var columns = lines[1].Split(';');
            // Buchungsstapel has 120 unquoted column names, from the Umsatz column to Land.
            Assert.Equal(120, columns.Length);
            Assert.Equal("Umsatz (ohne Soll-/Haben-Kennzeichen)", columns[0]);
            Assert.Equal("Land", columns[119]);

            // The amount has a decimal comma and two places, the flag follows, text fields are
            // quoted even when empty, and Belegdatum 15 January 2024 shrinks to 1501, day and
            // month only.
            Assert.StartsWith("1190,50;S;\"EUR\";;;\"\";\"10000\";\"8400\";\"\";1501;", lines[2]);
            // The data row has exactly as many fields as there are column names.
            Assert.Equal(120, lines[2].Split(';').Length);
            // 35.7 gains a second decimal place.
            Assert.Equal("35,70", Field(lines, "Skonto"));
            // The 76-character text (16 characters before the x run, then 60 x) is cut to 60, so
            // 44 x remain, and its inner quotes are doubled inside the quoted field.
            Assert.Equal("\"Rechnung \"\"RE-1\"\" " + new string('x', 44) + "\"", Field(lines, "Buchungstext"));
            // False is written as 0 while an unset flag such as Zinssperre stays empty.
            Assert.Equal("0", Field(lines, "Postensperre"));
            Assert.Equal("", Field(lines, "Zinssperre"));
            Assert.Equal("1", Field(lines, "Festschreibung"));
            // Sachverhalt is written as its code, Versteuerungsart and Buchungstyp by member name.
            Assert.Equal("31", Field(lines, "Sachverhalt"));
            Assert.Equal("I", Field(lines, "Abw. Versteuerungsart"));
            Assert.Equal("AA", Field(lines, "Buchungstyp"));
            // Beleglink reads BEDI "guid" and is quoted like other text, so its own quotes are
            // doubled.
            Assert.Equal($"\"BEDI \"\"{guid}\"\"\"", Field(lines, "Beleglink"));
            // Dates take different shapes by column: Veranlagungsjahr keeps only the year,
            // KOST-Datum is ddMM (3 February 2024 gives 0302), Leistungsdatum and Fälligkeit are
            // ddMMyyyy.
            Assert.Equal("2023", Field(lines, "Veranlagungsjahr"));
            Assert.Equal("0302", Field(lines, "KOST-Datum"));
            Assert.Equal("10012024", Field(lines, "Leistungsdatum"));
            Assert.Equal("14022024", Field(lines, "Fälligkeit"));
            // An unset date is left empty.
            Assert.Equal("", Field(lines, "Zugeordnete Fälligkeit"));
            Assert.Equal("1", Field(lines, "Kennzeichen SoBil-Buchung"));
            // Generalumkehr and Stück were never set and stay empty.
            Assert.Equal("", Field(lines, "Generalumkehr"));
            Assert.Equal("", Field(lines, "Stück"));
            // A row with only amount and flag still writes its unset text fields as "" while unset
            // numbers and dates stay blank.
            Assert.StartsWith("1190,50;H;\"\";;;\"\";\"\";\"\";\"\";;", lines[3]);
        }

        [Fact]
        public void Debitoren_Kreditoren_are_written_with_their_own_header_and_columns()
        {
            // Only the category is set in the header; the rows go in DatevFormatStammdatenRows
            // instead of the booking rows.
            var lines = Write(new Format.DatevFormat
            {
                DatevFormatHeader = new DatevFormatHeader
                {
                    DatevFormatCategoryType = DatevFormatCategoryType.DebitorenKreditoren,
                    DatevFormatCategoryName = DatevFormatCategoryName.DebitorenKreditoren
                },
                DatevFormatStammdatenRows = new[]
                {
                    new DatevFormatStammdaten
                    {
                        // Fills one field of each kind checked below: enums with and without Name
                        // attributes, a two-line street, a date, an amount and a flag.
                        Konto = "10000",
                        AdressatUnternehmen = "Muster GmbH",
                        Adressart = Adressart.STR,
                        AdressartRechnungsadresse = Adressart.PF,
                        Strasse = "Hauptstr. 1" + Environment.NewLine + "Hinterhaus",
                        Ort = "Berlin",
                        AdresseGueltigVon = new DateTime(2024, 3, 1),
                        Sprache = Sprache.Deutsch,
                        Kreditlimit = 5000m,
                        Kontoauszug = Kontoauszug.KeinKontoauszug,
                        Insolvent = true
                    }
                }
            });

            // Header, column names and one master-data row.
            Assert.Equal(3, lines.Length);
            // Category 16, the name with its slash and version 5 open the header.
            Assert.StartsWith("\"EXTF\";700;16;Debitoren/Kreditoren;5;", lines[0]);
            var columns = lines[1].Split(';');
            // This category has 254 columns, from Konto to Letzte Frist, and the row matches that
            // count.
            Assert.Equal(254, columns.Length);
            Assert.Equal("Konto", columns[0]);
            Assert.Equal("Letzte Frist", columns[253]);
            Assert.Equal(254, lines[2].Split(';').Length);
            // The company name makes the address-holder type 2, written quoted; the column name is
            // spelled Adressenatentyp.
            Assert.Equal("\"2\"", Field(lines, "Adressenatentyp"));
            // Adressart values come out bare as their StringValue codes.
            Assert.Equal("STR", Field(lines, "Adressart"));
            Assert.Equal("PF", Field(lines, "Adressart (Rechnungsadresse)"));
            // The line break in Strasse is replaced by one space, so the field stays on one line.
            Assert.Equal("\"Hauptstr. 1 Hinterhaus\"", Field(lines, "Straße"));
            // AdresseGueltigVon is ddMMyyyy; the unset end date stays empty.
            Assert.Equal("01032024", Field(lines, "Adresse Gültig von"));
            Assert.Equal("", Field(lines, "Adresse Gültig bis"));
            // Sprache and Kontoauszug appear as numbers, Kreditlimit with a decimal comma and two
            // places, and true as 1.
            Assert.Equal("1", Field(lines, "Sprache"));
            Assert.Equal("9", Field(lines, "Kontoauszug"));
            Assert.Equal("5000,00", Field(lines, "Kreditlimit (Debitor)"));
            Assert.Equal("1", Field(lines, "Insolvent"));
            // An unset flag such as Diverse-Konto is empty.
            Assert.Equal("", Field(lines, "Diverse-Konto"));
            // No field may contain Berlin followed by a comma; per the row test, the matchcode
            // puts Ort after the name.
            Assert.DoesNotContain("Berlin,", lines[2]);
        }
    }
}
