namespace CALDARO.FENMERO
{
    /// <summary>
    /// The colour of a stored span of the plot: NG spans are tagged WarningColor, suspend spans
    /// Normal.
    /// </summary>
    public enum ColorTag
    {
        WarningColor = 0,
        Normal = 1,
    }
}
