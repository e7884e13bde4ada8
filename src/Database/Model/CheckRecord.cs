/*
 * One stored test result; the measured values are kept as text, and PlotDataEntry is what
 * PlotDataStorager.Move uses to find the record's plot data.
 */
namespace CALDARO.Database.Model
{
    public class CheckRecord
    {
        public long Id { get; set; }
        public string Code { get; set; }
        public string LeakRate { get; set; }
        public string OkLeakRate { get; set; }
        public string LeakCheckPressure { get; set; }
        public string Result { get; set; }
        public string DetectorAccount { get; set; }
        public string DetectorName { get; set; }
        public string DeviceName { get; set; }
        public string PlotDataEntry { get; set; }
        /// <summary>
        /// DateTime ticks; archiving removes records whose ticks are below a chosen date's.
        /// </summary>
        public long Time { get; set; }
    }
}
