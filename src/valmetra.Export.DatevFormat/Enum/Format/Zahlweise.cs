/*
 * Payment kinds 1 to 3, each with its numeric value as CsvHelper Name text.
 */
using CsvHelper.Configuration.Attributes;

namespace valmetra.Export.DatevFormat.Enum.Format
{
    public enum Zahlweise
    {
        [Name("1")]
        Lastschrift = 1,

        [Name("2")]
        Mahnung = 2,

        [Name("3")]
        Zahlung = 3
    }
}
