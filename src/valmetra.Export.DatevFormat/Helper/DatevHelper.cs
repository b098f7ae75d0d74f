namespace valmetra.Export.DatevFormat.Helper
{
    /// <summary>
    /// Static and settable, so one value applies to every later export.
    /// </summary>
    public static class DatevHelper
    {
        /// <summary>
        /// Kürzel des Belegviewers für den Beleglink; leer bleibt es "BEDI".
        /// </summary>
        public static string DatevBelegviewerKürzel { get; set; }
    }
}
