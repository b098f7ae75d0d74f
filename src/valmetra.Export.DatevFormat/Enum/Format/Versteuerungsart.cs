namespace valmetra.Export.DatevFormat.Enum.Format
{
    /// <summary>
    /// Implicit values 0 to 3 follow declaration order, so reordering the members changes the
    /// values.
    /// </summary>
    public enum Versteuerungsart
    {
        I,
        K,
        P,
        S
    }
}
