/*
 * Address kinds whose StringValue codes (STR, PF, GK) are written unquoted, as the write test
 * shows for STR and PF.
 */
using valmetra.Export.DatevFormat.Attributes;

namespace valmetra.Export.DatevFormat.Enum.Format
{
    public enum Adressart
    {
        [StringValue(Value = "STR")]
        STR,

        [StringValue(Value = "PF")]
        PF,

        [StringValue(Value = "GK")]
        GK
    }
}
