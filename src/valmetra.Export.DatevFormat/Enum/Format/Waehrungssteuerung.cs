/*
 * Currency control codes 0 and 2, whose CsvHelper Names hold the same numbers as text.
 */
using CsvHelper.Configuration.Attributes;

namespace valmetra.Export.DatevFormat.Enum.Format
{
    public enum Waehrungssteuerung
    {
        [Name("0")]
        ZahlungenInEingabewaehrung = 0,

        [Name("2")]
        AusgabeInEur = 2
    }
}
