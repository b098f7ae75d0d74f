/*
 * Dunning-level choices whose CsvHelper Names repeat their numeric values; combined levels are
 * sums of single ones, e.g. first (1) plus second (2) gives 3, second (2) plus third (4) gives 6,
 * all three give 7.
 */
using CsvHelper.Configuration.Attributes;

namespace valmetra.Export.DatevFormat.Enum.Format
{
    public enum Mahnung
    {
        [Name("0")]
        KeineAngaben = 0,

        [Name("1")]
        ErsteMahnung = 1,

        [Name("2")]
        ZweiteMahnung = 2,

        [Name("3")]
        ErsteUndZweiteMahnung = 3,

        [Name("4")]
        DritteMahnung = 4,

        [Name("6")]
        ZweiteUndDritteMahnung = 6,

        [Name("7")]
        ErsteZweiteUndDritteMahnung = 7,

        [Name("9")]
        KeineMahnung = 9
    }
}
