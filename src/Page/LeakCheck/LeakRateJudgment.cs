namespace CALDARO.FENMERO.Page.LeakCheck
{
    /// <summary>
    /// Which leak rate of a test is judged against the threshold: the peak while recording, or
    /// the last reading.
    /// </summary>
    public enum LeakRateJudgment
    {
        PeakValue = 0,
        FinalValue = 1,
    }
}
