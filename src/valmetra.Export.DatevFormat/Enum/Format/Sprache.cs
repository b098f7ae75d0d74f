/*
 * Language codes whose numeric values are repeated as CsvHelper Name text; the write test shows
 * Deutsch written as 1.
 */
using CsvHelper.Configuration.Attributes;

namespace valmetra.Export.DatevFormat.Enum.Format
{
    public enum Sprache
    {
        [Name("1")]
        Deutsch = 1,

        [Name("4")]
        Franzoesisch = 4,

        [Name("5")]
        Englisch = 5,

        [Name("10")]
        Spanisch = 10,

        [Name("19")]
        Italienisch = 19
    }
}
