/*
 * Booking types written by their member names, for example AA in the Buchungstyp column.
 */
namespace valmetra.Export.DatevFormat.Enum.Format
{
    public enum Buchungstyp
    {
        AA,
        AG,
        AV,
        SR,
        SU,
        SG,
        SO
    }
}
