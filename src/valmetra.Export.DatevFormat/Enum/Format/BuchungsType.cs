/*
 * Booking kind of a Buchungsstapel header; the write test shows Finanzbuchfuehrung written there
 * as 1.
 */
namespace valmetra.Export.DatevFormat.Enum.Format
{
    public enum BuchungsType
    {
        Finanzbuchfuehrung = 1,
        Jahresabschluss = 2
    }
}
