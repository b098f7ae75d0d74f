/*
 * Discount type codes 1 and 2, each also given as text by a CsvHelper Name.
 */
using CsvHelper.Configuration.Attributes;

namespace valmetra.Export.DatevFormat.Enum.Format
{
    public enum Skontotyp
    {
        [Name("1")]
        EinkaufVonWaren = 1,

        [Name("2")]
        ErwerbVonRohHilfsUndBetriebsstoffen = 2
    }
}
