/*
 * Fee calculation choices; each member's CsvHelper Name holds its numeric value as text.
 */
using CsvHelper.Configuration.Attributes;

namespace valmetra.Export.DatevFormat.Enum.Format
{
    public enum Gebührenberechnung
    {
        [Name("0")]
        MpdSchluesselungGilt = 0,

        [Name("1")]
        MahngebuehrBerechnen = 1,

        [Name("9")]
        KeineBerechnung = 9
    }
}
