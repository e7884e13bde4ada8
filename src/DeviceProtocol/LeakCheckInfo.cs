/*
 * Holds one reading of the detector's live values as plain settable properties with no logic of
 * their own. The status and the four NG flags use the enums in LeakCheckEnums.
 */
namespace CALDARO.DeviceProtocol.Modbus.LeakCheck
{
    /// <summary>
    /// One reading of the detector's live values (registers 0x0000-0x000C).
    /// </summary>
    public class LeakCheckInfo
    {
        public LeakCheckDeviceStatus DeviceStatus { get; set; }
        public double LeakRate { get; set; }
        public double LeakCheckPortPressure { get; set; }
        public double ExhaustPortPressure { get; set; }
        /// <summary>
        /// There are four separate verdicts, each NotNG (0) or NG (1).
        /// </summary>
        public LeakCheckNGStatus NGStatus1 { get; set; }
        public LeakCheckNGStatus NGStatus2 { get; set; }
        public LeakCheckNGStatus NGStatus3 { get; set; }
        public LeakCheckNGStatus NGStatus4 { get; set; }
        public int DeviceErrorCode { get; set; }
        public int FlowPathErrorCode { get; set; }
    }
}
