/*
 * Accounting purpose codes; the write test shows Steuerrecht written as 30 in the header.
 */
namespace valmetra.Export.DatevFormat.Enum.Format
{
    public enum Rechnungslegungszweck
    {
        Unabhaengig = 0,
        Steuerrecht = 30,
        Kalkulatorik = 40,
        Handelsrecht = 50,
        Ifrs = 64
    }
}
