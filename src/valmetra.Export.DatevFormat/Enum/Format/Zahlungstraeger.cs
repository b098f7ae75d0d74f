/*
 * Payment-medium choices; each CsvHelper Name repeats the member's numeric value as text, and the
 * values 1 to 4 have no member, so only 0 and 5 to 9 can be chosen.
 */
using CsvHelper.Configuration.Attributes;

namespace valmetra.Export.DatevFormat.Enum.Format
{
    public enum Zahlungstraeger
    {
        [Name("0")]
        KeineAngaben = 0,

        [Name("5")]
        Einzelscheck = 5,

        [Name("6")]
        Sammelscheck = 6,

        [Name("7")]
        SepaUeberweisungMitEinerRechnung = 7,

        [Name("8")]
        SepaUeberweisungMitMehrerenRechnungen = 8,

        [Name("9")]
        KeineUeberweisungenSchecks = 9
    }
}
