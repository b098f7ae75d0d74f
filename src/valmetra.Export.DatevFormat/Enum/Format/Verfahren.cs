/*
 * Direct-debit procedure codes 0 and 1, each repeated as text in a CsvHelper Name.
 */
using CsvHelper.Configuration.Attributes;

namespace valmetra.Export.DatevFormat.Enum.Format
{
    public enum Verfahren
    {
        [Name("0")]
        Einzugsermaechtigung = 0,

        [Name("1")]
        Abbuchungsverfahren = 1
    }
}
