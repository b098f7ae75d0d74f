/*
 * Fact codes 31 and 40; the write test shows Mahnzins written as 31.
 */
using CsvHelper.Configuration.Attributes;

namespace valmetra.Export.DatevFormat.Enum.Format
{
    public enum Sachverhalt
    {
        [Name("31")]
        Mahnzins = 31,

        [Name("40")]
        Mahngebuehr = 40
    }
}
