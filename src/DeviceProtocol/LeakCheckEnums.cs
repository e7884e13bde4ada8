using System.ComponentModel;

namespace CALDARO.DeviceProtocol.Modbus.LeakCheck
{
    /// <summary>
    /// The detector's working state. Values above 31 are a running test (the page enables Stop
    /// only for those); 31 or below are idle, calibrating or warning states.
    /// </summary>
    public enum LeakCheckDeviceStatus
    {
        Standby = 0,
        VacuumCalibrating = 1,
        SuctiongunCalibrating = 2,
        Warning = 16,
        Start = 32,
        Vacuuming = 33,
        LeakDetecting = 34,
    }

    public enum LeakCheckNGStatus
    {
        NotNG = 0,
        NG = 1,
    }

    public enum LeakCheckMode
    {
        Vacuum = 0,
        Sniffer = 1,
    }

    public enum LeakRateUnit
    {
        [Description("Pa·m³/s")] PaM3PerS = 0,
        [Description("mbar·L/s")] MbarLPerS = 1,
        [Description("Torr·L/s")] TorrLPerS = 2,
        [Description("atm·cc/s")] AtmCcPerS = 3,
        [Description("sccm")] Sccm = 4,
    }

    public enum VacuumDegreeUnit
    {
        [Description("Pa")] Pa = 0,
        [Description("mbar")] Mbar = 1,
        [Description("Torr")] Torr = 2,
        [Description("atm")] Atm = 3,
    }

    public enum MarkLeakageType
    {
        Internal = 0,
        External = 1,
        Sniffer = 2,
    }
}
