/*
 * Debit/credit flag; its StringValue S or H follows the unsigned amount in each booking line.
 */
using valmetra.Export.DatevFormat.Attributes;

namespace valmetra.Export.DatevFormat.Enum.Format
{
    public enum SollHabenKennzeichen
    {
        [StringValue(Value = "S")]
        Soll,

        [StringValue(Value = "H")]
        Haben
    }
}
