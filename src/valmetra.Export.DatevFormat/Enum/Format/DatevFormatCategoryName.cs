/*
 * Category names; the StringValue text, slash included, is the fourth field of the header line.
 */
using valmetra.Export.DatevFormat.Attributes;

namespace valmetra.Export.DatevFormat.Enum.Format
{
    public enum DatevFormatCategoryName
    {
        [StringValue(Value = "Buchungsstapel")]
        Buchungsstapel,

        [StringValue(Value = "Debitoren/Kreditoren")]
        DebitorenKreditoren
    }
}
