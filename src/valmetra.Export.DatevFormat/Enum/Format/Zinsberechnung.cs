/*
 * Interest calculation choices, each with its numeric value as CsvHelper Name text; 0 is
 * MpdSchluesselungGilt and 9 turns calculation off.
 */
using CsvHelper.Configuration.Attributes;

namespace valmetra.Export.DatevFormat.Enum.Format
{
    public enum Zinsberechnung
    {
        [Name("0")]
        MpdSchluesselungGilt = 0,

        [Name("1")]
        FesterZinssatz = 1,

        [Name("2")]
        ZinssatzUeberStaffel = 2,

        [Name("9")]
        KeineBerechnung = 9
    }
}
