/*
 * Checks single rows and helpers without writing a file: length cutting, setter validation, the
 * Beleglink text, derived Stammdaten fields, the header's format version and Truncate. Tests in
 * this assembly run one at a time because the Beleglink test changes the static
 * DatevHelper.DatevBelegviewerKürzel, which the write tests also read through Beleglink.
 */
using System;
using valmetra.Export.DatevFormat.Enum.Format;
using valmetra.Export.DatevFormat.Format;
using valmetra.Export.DatevFormat.Helper;
using valmetra.Export.Datevformat.Extensions;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace valmetra.Export.DatevFormat.Tests
{
    public class DatevFormatRowTests
    {
        [Fact]
        public void CheckFieldLengths_cuts_over_long_values_to_their_maximum_and_drops_a_cut_line_break()
        {
            // NameBuchungsstapel has 35 characters and comes back with 30; short, empty and unset
            // fields are left as they were.
            var header = new DatevFormatHeader { NameBuchungsstapel = new string('x', 35), ExportBenutzerKuerzel = "AB", ExportBenutzerName = "" };
            header.CheckFieldLengths();
            Assert.Equal(new string('x', 30), header.NameBuchungsstapel);
            Assert.Equal("AB", header.ExportBenutzerKuerzel);
            Assert.Equal("", header.ExportBenutzerName);
            Assert.Null(header.Waehrungskennzeichen);

            // 29 characters, a \r and more text: a 30-character cut would end in the \r, which is
            // dropped, leaving 29.
            header.NameBuchungsstapel = new string('x', 29) + "\rMehr";
            header.CheckFieldLengths();
            Assert.Equal(new string('x', 29), header.NameBuchungsstapel);

            // 28 characters then \r\n: the 30-character cut ends in both break characters and both
            // go, leaving 28.
            header.NameBuchungsstapel = new string('x', 28) + "\r\nMehr";
            header.CheckFieldLengths();
            Assert.Equal(new string('x', 28), header.NameBuchungsstapel);
        }

        [Fact]
        public void Setters_refuse_values_that_DATEV_does_not_take()
        {
            // Sachkontennummernlaenge 3 and 9 are refused while 8 is kept; the write test also
            // uses 4.
            Assert.Throws<ArgumentOutOfRangeException>(() => new DatevFormatHeader { Sachkontennummernlaenge = 3 });
            Assert.Throws<ArgumentOutOfRangeException>(() => new DatevFormatHeader { Sachkontennummernlaenge = 9 });
            Assert.Equal(8, new DatevFormatHeader { Sachkontennummernlaenge = 8 }.Sachkontennummernlaenge);
            // Umsatz must not be negative, currency codes must have three letters (EUR passes in
            // the write test), Wechselkurs must not be zero and Beleglink must be a GUID.
            Assert.Throws<ArgumentOutOfRangeException>(() => new DatevFormatBuchungsstapel { Umsatz = -0.01m });
            Assert.Throws<ArgumentOutOfRangeException>(() => new DatevFormatBuchungsstapel { Waehrungskennzeichen = "EU" });
            Assert.Throws<ArgumentOutOfRangeException>(() => new DatevFormatBuchungsstapel { WaehrungskennzeichenBasisumsatz = "EURO" });
            Assert.Throws<ArgumentOutOfRangeException>(() => new DatevFormatBuchungsstapel { Wechselkurs = 0m });
            Assert.Throws<ArgumentException>(() => new DatevFormatBuchungsstapel { Beleglink = "kein-guid" });
        }

        [Fact]
        public void Beleglink_names_BEDI_or_the_configured_document_viewer()
        {
            var guid = Guid.NewGuid().ToString();
            var buchung = new DatevFormatBuchungsstapel();
            // An unset Beleglink reads as an empty string.
            Assert.Equal(string.Empty, buchung.Beleglink);

            buchung.Beleglink = guid;
            // With no viewer Kürzel configured, the GUID is read back quoted behind BEDI.
            Assert.Equal($"BEDI \"{guid}\"", buchung.Beleglink);
            try
            {
                // The Kürzel is applied when Beleglink is read, not when it is set, so the same
                // row now shows DMS.
                DatevHelper.DatevBelegviewerKürzel = "DMS";
                Assert.Equal($"DMS \"{guid}\"", buchung.Beleglink);
            }
            finally
            {
                // Reset to null so later tests, such as the write test expecting BEDI, see the
                // default again.
                DatevHelper.DatevBelegviewerKürzel = null;
            }
        }

        [Fact]
        public void Stammdaten_derive_Adressatentyp_and_Matchcode_from_the_name_that_is_set()
        {
            // Unternehmen wins over NatuerlichePerson, which wins over KeineAngabe, giving 2, 1
            // and 0; with no name set the type is empty.
            Assert.Equal("2", new DatevFormatStammdaten { AdressatUnternehmen = "Muster GmbH", AdressatNatuerlichePerson = "Muster" }.Adressatentyp);
            Assert.Equal("1", new DatevFormatStammdaten { AdressatNatuerlichePerson = "Muster", AdressatKeineAngabe = "Muster" }.Adressatentyp);
            Assert.Equal("0", new DatevFormatStammdaten { AdressatKeineAngabe = "Muster" }.Adressatentyp);
            Assert.Equal(string.Empty, new DatevFormatStammdaten().Adressatentyp);

            // The matchcode is the name, a comma and Ort; a blank Ort leaves the name alone,
            // without a comma.
            Assert.Equal("Muster GmbH, Berlin", new DatevFormatStammdaten { AdressatUnternehmen = "Muster GmbH", Ort = "Berlin" }.AnzeigeMatchcode);
            Assert.Equal("Muster", new DatevFormatStammdaten { AdressatNatuerlichePerson = "Muster", Ort = " " }.AnzeigeMatchcode);
        }

        [Fact]
        public void Header_gives_the_Formatversion_of_its_category()
        {
            // The version comes from the DatevFormatVersion attribute of the chosen category: 9
            // and 5.
            Assert.Equal(9, new DatevFormatHeader { DatevFormatCategoryType = DatevFormatCategoryType.Buchungsstapel }.DatevFormatCategoryTypeVersion);
            Assert.Equal(5, new DatevFormatHeader { DatevFormatCategoryType = DatevFormatCategoryType.DebitorenKreditoren }.DatevFormatCategoryTypeVersion);
        }

        [Fact]
        public void Truncate_cuts_long_strings_only()
        {
            // Longer strings are cut to the length, a string of exactly that length is unchanged
            // and null stays null.
            Assert.Equal("Haupt", "Hauptstraße".Truncate(5));
            Assert.Equal("Haupt", "Haupt".Truncate(5));
            Assert.Null(((string)null).Truncate(5));
        }
    }
}
