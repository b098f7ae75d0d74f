/*
 * Builds one in-memory booking batch, a header for January 2024 plus two booking rows, and writes
 * it to standard output through the batch object's Write method. Every value is hard-coded, so the
 * program takes no input and never reads args.
 */
using System;
using valmetra.Export.DatevFormat.Enum.Format;
using valmetra.Export.DatevFormat.Format;

namespace valmetra.Export.DatevFormat
{
    class Program
    {
        static void Main(string[] args)
        {
            // The header sets the batch scope: BuchungsstapelDatumVon and Bis span 1 to 31
            // January, and both rows' Belegdatum values (the 15th and the 31st) fall inside that
            // range.
            var datevFormat = new Format.DatevFormat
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
                    NameBuchungsstapel = "Ausgangsrechnungen Januar 2024",
                    BuchungsType = BuchungsType.Finanzbuchfuehrung,
                    Waehrungskennzeichen = "EUR"
                },
                DatevFormatBuchungsstapelRows = new[]
                {
                    new DatevFormatBuchungsstapel
                    {
                        // The two rows carry the same Umsatz and Belegfeld1 but opposite
                        // SollHabenKennzeichen and different Gegenkonto values. The first books
                        // 1190.50 on the Soll side against 8400, and the second books it on the
                        // Haben side against 1200, both on Konto 10000.
                        Umsatz = 1190.50m,
                        SollHabenKennzeichen = SollHabenKennzeichen.Soll,
                        Waehrungskennzeichen = "EUR",
                        Konto = "10000",
                        Gegenkonto = "8400",
                        Belegdatum = new DateTime(2024, 1, 15),
                        Belegfeld1 = "RE-2024-001",
                        Buchungstext = "Rechnung RE-2024-001"
                    },
                    new DatevFormatBuchungsstapel
                    {
                        Umsatz = 1190.50m,
                        SollHabenKennzeichen = SollHabenKennzeichen.Haben,
                        Waehrungskennzeichen = "EUR",
                        Konto = "10000",
                        Gegenkonto = "1200",
                        Belegdatum = new DateTime(2024, 1, 31),
                        Belegfeld1 = "RE-2024-001",
                        Buchungstext = "Zahlung RE-2024-001"
                    }
                }
            };

            datevFormat.Write(Console.Out);
        }
    }

}
