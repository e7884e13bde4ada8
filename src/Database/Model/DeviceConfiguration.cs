/*
 * Serial link settings for one leak detector; parity and stop bits use the System.IO.Ports enums.
 */
using System.IO.Ports;

namespace CALDARO.Database.Model
{
    /// <summary>
    /// The link protocols the program speaks with a leak detector.
    /// </summary>
    public enum Protocol
    {
        /// <summary>
        /// Being 0, this is what a new configuration's Protocol holds until set.
        /// </summary>
        ModbusRTU = 0,
    }

    public class DeviceConfiguration
    {
        public long Id { get; set; }
        public string DeviceName { get; set; }
        public Protocol Protocol { get; set; }
        public string SerialPortNo { get; set; }
        public int BaudRate { get; set; }
        /// <summary>
        /// LeakCheckDevice's constructor takes no data-bit count and always opens the port with 8.
        /// </summary>
        public int DataBit { get; set; }
        public Parity Parity { get; set; }
        public StopBits StopBit { get; set; }
        public bool Enable { get; set; }
        public long LastUpdateTime { get; set; }
        public long CreateTime { get; set; }
    }
}
