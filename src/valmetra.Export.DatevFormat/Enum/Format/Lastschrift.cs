/*
 * Direct-debit choices; each member's CsvHelper Name holds its numeric value as text (0, 7, 8 or
 * 9).
 */
using CsvHelper.Configuration.Attributes;

namespace valmetra.Export.DatevFormat.Enum.Format
{
    public enum Lastschrift
    {
        [Name("0")]
        KeineAngaben = 0,

        [Name("7")]
        SepaLastschriftMitEinerRechnung = 7,

        [Name("8")]
        SepaLastschriftMitMehrerenRechnungen = 8,

        [Name("9")]
        KeinLastschriftverfahren = 9
    }
}
