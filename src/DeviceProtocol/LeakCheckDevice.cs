using System;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Threading.Tasks;

namespace CALDARO.DeviceProtocol.Modbus.LeakCheck
{
    // Register map of the leak detector: Modbus RTU, slave address 1, 8 data bits, holding
    // registers read with function 03 and written with function 06. Floats are IEEE754 32-bit in
    // two registers, high word first; exponents are signed 16-bit; everything else unsigned 16-bit.
    //
    // Address        Access  Content
    // 0x0000         R       device status (LeakCheckDeviceStatus)
    // 0x0001-0x0002  R       leak rate, float
    // 0x0003-0x0004  R       leak check port pressure, float
    // 0x0005-0x0006  R       exhaust port pressure, float
    // 0x0007-0x000A  R       NG status of alarm 1-4 (LeakCheckNGStatus, 1 = NG)
    // 0x000B         R       device error code, 0 = none
    // 0x000C         R       flow path error code, 0 = none
    // 0x0010         W       command: 1 = start test, 2 = stop test
    // 0x0020         R/W     leak check mode (LeakCheckMode)
    // 0x0021         R/W     leak rate unit (LeakRateUnit)
    // 0x0022         R/W     vacuum degree unit (VacuumDegreeUnit)
    // 0x0023         R/W     mark leakage type (MarkLeakageType)
    // 0x0024         R/W     standard leak rate base value (raw integer)
    // 0x0025         R/W     standard leak rate exponent
    // 0x0026-0x0028  R/W     alarm 1: base value in tenths, exponent, enable (1 = on)
    // 0x0029-0x002B  R/W     alarm 2: the same three
    // 0x002C-0x002E  R/W     alarm 3: the same three
    // 0x002F-0x0031  R/W     alarm 4: the same three
    // Alarm n's value is base / 10 × 10^exponent; NG status n is set while the leak rate is at or
    // above it and alarm n is enabled.

    /// <summary>
    /// Modbus RTU master for one leak detector. A background task polls the live values and
    /// raises InfoHandler for each reading, or ExceptionHandler when an exchange fails, and keeps
    /// trying. All exchanges share one lock, so the UI's calls and the polling share the port.
    /// </summary>
    public class LeakCheckDevice
    {
        private const byte SlaveAddress = 1;
        private const ushort InfoRegister = 0x0000;
        private const ushort InfoRegisterCount = 13;
        private const ushort CommandRegister = 0x0010;
        private const ushort LeakCheckModeRegister = 0x0020;
        private const ushort LeakRateUnitRegister = 0x0021;
        private const ushort VacuumDegreeUnitRegister = 0x0022;
        private const ushort MarkLeakageTypeRegister = 0x0023;
        private const ushort StandardLeakRateBaseRegister = 0x0024;
        private const ushort StandardLeakRateExponentRegister = 0x0025;
        /// <summary>
        /// Alarm n's base value; its exponent and enable follow.
        /// </summary>
        private const ushort WarningRegister = 0x0026;

        private readonly SerialPort _serialPort;
        private readonly object _portLocker = new object();
        private volatile bool _suspended;
        private volatile bool _stopped;

        public event Action<LeakCheckInfo> InfoHandler;
        public event Action<Exception> ExceptionHandler;

        public LeakCheckDevice(string portName, int baudRate, Parity parity, StopBits stopBits)
        {
            _serialPort = new SerialPort(portName, baudRate, parity, 8, stopBits)
            {
                ReadTimeout = 300,
                WriteTimeout = 300
            };
            Task.Factory.StartNew(Poll, TaskCreationOptions.LongRunning);
        }

        #region polling

        private void Poll()
        {
            while (!_stopped)
            {
                if (_suspended)
                {
                    Thread.Sleep(100);
                    continue;
                }

                try
                {
                    InfoHandler?.Invoke(ReadInfo());
                    Thread.Sleep(100);
                }
                catch (Exception ex)
                {
                    if (!_stopped)
                    {
                        ExceptionHandler?.Invoke(ex);
                    }

                    Thread.Sleep(500);
                }
            }
        }

        private LeakCheckInfo ReadInfo()
        {
            ushort[] r = ReadRegisters(InfoRegister, InfoRegisterCount);
            return new LeakCheckInfo
            {
                DeviceStatus = (LeakCheckDeviceStatus) r[0],
                LeakRate = ToFloat(r, 1),
                LeakCheckPortPressure = ToFloat(r, 3),
                ExhaustPortPressure = ToFloat(r, 5),
                NGStatus1 = (LeakCheckNGStatus) r[7],
                NGStatus2 = (LeakCheckNGStatus) r[8],
                NGStatus3 = (LeakCheckNGStatus) r[9],
                NGStatus4 = (LeakCheckNGStatus) r[10],
                DeviceErrorCode = r[11],
                FlowPathErrorCode = r[12]
            };
        }

        public void Suspend() => _suspended = true;

        public void Continue() => _suspended = false;

        /// <summary>
        /// Ends the polling task and closes the port; the device is not used afterwards.
        /// </summary>
        public void StopBGTask()
        {
            _stopped = true;
            lock (_portLocker)
            {
                _serialPort.Close();
            }
        }

        #endregion

        #region commands and settings

        public void Start() => WriteRegister(CommandRegister, 1);

        public void Stop() => WriteRegister(CommandRegister, 2);

        public LeakCheckMode GetLeakCheckMode() => (LeakCheckMode) ReadRegister(LeakCheckModeRegister);
        public void SetLeakCheckMode(LeakCheckMode value) => WriteRegister(LeakCheckModeRegister, (ushort) value);

        public LeakRateUnit GetLeakRateUnit() => (LeakRateUnit) ReadRegister(LeakRateUnitRegister);
        public void SetLeakRateUnit(LeakRateUnit value) => WriteRegister(LeakRateUnitRegister, (ushort) value);

        public VacuumDegreeUnit GetVacuumDegreeUnit() => (VacuumDegreeUnit) ReadRegister(VacuumDegreeUnitRegister);
        public void SetVacuumDegreeUnit(VacuumDegreeUnit value) => WriteRegister(VacuumDegreeUnitRegister, (ushort) value);

        public MarkLeakageType GetMarkLeakageType() => (MarkLeakageType) ReadRegister(MarkLeakageTypeRegister);
        public void SetMarkLeakageType(MarkLeakageType value) => WriteRegister(MarkLeakageTypeRegister, (ushort) value);

        public int GetStandardLeakRateBaseValue() => ReadRegister(StandardLeakRateBaseRegister);
        public void SetStandardLeakRateBaseValue(int value) => WriteRegister(StandardLeakRateBaseRegister, checked((ushort) value));

        public int GetStandardLeakRateExponentValue() => (short) ReadRegister(StandardLeakRateExponentRegister);
        public void SetStandardLeakRateExponentValue(int value) => WriteRegister(StandardLeakRateExponentRegister, (ushort) checked((short) value));

        public int GetWarning1BaseValue() => GetWarningBaseValue(1);
        public int GetWarning2BaseValue() => GetWarningBaseValue(2);
        public int GetWarning3BaseValue() => GetWarningBaseValue(3);
        public int GetWarning4BaseValue() => GetWarningBaseValue(4);
        public void SetWarning1BaseValue(int value) => SetWarningBaseValue(1, value);
        public void SetWarning2BaseValue(int value) => SetWarningBaseValue(2, value);
        public void SetWarning3BaseValue(int value) => SetWarningBaseValue(3, value);
        public void SetWarning4BaseValue(int value) => SetWarningBaseValue(4, value);

        public int GetWarning1ExponentValue() => GetWarningExponentValue(1);
        public int GetWarning2ExponentValue() => GetWarningExponentValue(2);
        public int GetWarning3ExponentValue() => GetWarningExponentValue(3);
        public int GetWarning4ExponentValue() => GetWarningExponentValue(4);
        public void SetWarning1ExponentValue(int value) => SetWarningExponentValue(1, value);
        public void SetWarning2ExponentValue(int value) => SetWarningExponentValue(2, value);
        public void SetWarning3ExponentValue(int value) => SetWarningExponentValue(3, value);
        public void SetWarning4ExponentValue(int value) => SetWarningExponentValue(4, value);

        public bool IsWarning1Enable() => IsWarningEnable(1);
        public bool IsWarning2Enable() => IsWarningEnable(2);
        public bool IsWarning3Enable() => IsWarningEnable(3);
        public bool IsWarning4Enable() => IsWarningEnable(4);
        public void SetWarning1Enable(bool enable) => SetWarningEnable(1, enable);
        public void SetWarning2Enable(bool enable) => SetWarningEnable(2, enable);
        public void SetWarning3Enable(bool enable) => SetWarningEnable(3, enable);
        public void SetWarning4Enable(bool enable) => SetWarningEnable(4, enable);

        public double GetWarning1Value() => GetWarningValue(1);
        public double GetWarning2Value() => GetWarningValue(2);
        public double GetWarning3Value() => GetWarningValue(3);
        public double GetWarning4Value() => GetWarningValue(4);

        private static ushort WarningAddress(int warning, int offset) => (ushort) (WarningRegister + (warning - 1) * 3 + offset);

        private int GetWarningBaseValue(int warning) => ReadRegister(WarningAddress(warning, 0));
        private void SetWarningBaseValue(int warning, int value) => WriteRegister(WarningAddress(warning, 0), checked((ushort) value));
        private int GetWarningExponentValue(int warning) => (short) ReadRegister(WarningAddress(warning, 1));
        private void SetWarningExponentValue(int warning, int value) => WriteRegister(WarningAddress(warning, 1), (ushort) checked((short) value));
        private bool IsWarningEnable(int warning) => ReadRegister(WarningAddress(warning, 2)) != 0;
        private void SetWarningEnable(int warning, bool enable) => WriteRegister(WarningAddress(warning, 2), (ushort) (enable ? 1 : 0));

        /// <summary>
        /// Base value in tenths times ten to the exponent, read in one exchange: base 32 with
        /// exponent -7 gives 3.2E-07.
        /// </summary>
        private double GetWarningValue(int warning)
        {
            ushort[] r = ReadRegisters(WarningAddress(warning, 0), 2);
            return r[0] / 10.0 * Math.Pow(10, (short) r[1]);
        }

        #endregion

        #region modbus rtu

        private ushort ReadRegister(ushort address) => ReadRegisters(address, 1)[0];

        private ushort[] ReadRegisters(ushort address, ushort count)
        {
            byte[] response = Exchange(new byte[]
                {SlaveAddress, 0x03, (byte) (address >> 8), (byte) address, (byte) (count >> 8), (byte) count});
            if (response[2] != count * 2)
            {
                throw new IOException("Modbus: unexpected response length");
            }

            ushort[] registers = new ushort[count];
            for (int i = 0; i < count; i++)
            {
                registers[i] = (ushort) ((response[3 + i * 2] << 8) | response[4 + i * 2]);
            }

            return registers;
        }

        private void WriteRegister(ushort address, ushort value)
        {
            Exchange(new byte[]
                {SlaveAddress, 0x06, (byte) (address >> 8), (byte) address, (byte) (value >> 8), (byte) value});
        }

        /// <summary>
        /// Sends one request and returns the checked response. On any failure the port is closed,
        /// so the next exchange opens it again.
        /// </summary>
        private byte[] Exchange(byte[] request)
        {
            lock (_portLocker)
            {
                try
                {
                    if (_stopped)
                    {
                        throw new ObjectDisposedException(nameof(LeakCheckDevice));
                    }

                    if (!_serialPort.IsOpen)
                    {
                        _serialPort.Open();
                    }

                    ushort crc = Crc16(request, request.Length);
                    byte[] frame = new byte[request.Length + 2];
                    request.CopyTo(frame, 0);
                    frame[request.Length] = (byte) crc;
                    frame[request.Length + 1] = (byte) (crc >> 8);
                    _serialPort.DiscardInBuffer();
                    _serialPort.Write(frame, 0, frame.Length);

                    // Address, function, then the byte count (03), the exception code (error
                    // reply) or the first address byte (06 echo) decide the length.
                    byte[] response = new byte[256];
                    ReadExactly(response, 0, 3);
                    int length;
                    if (response[1] == (request[1] | 0x80))
                    {
                        length = 5;
                    }
                    else if (request[1] == 0x03)
                    {
                        length = 5 + response[2];
                    }
                    else
                    {
                        length = 8;
                    }

                    ReadExactly(response, 3, length - 3);
                    if (response[0] != SlaveAddress || Crc16(response, length) != 0)
                    {
                        throw new IOException("Modbus: bad response");
                    }

                    if (response[1] != request[1])
                    {
                        throw new IOException("Modbus: exception code " + response[2]);
                    }

                    return response;
                }
                catch
                {
                    _serialPort.Close();
                    throw;
                }
            }
        }

        private void ReadExactly(byte[] buffer, int offset, int count)
        {
            while (count > 0)
            {
                int read = _serialPort.Read(buffer, offset, count);
                offset += read;
                count -= read;
            }
        }

        /// <summary>
        /// Modbus CRC16 (polynomial 0xA001, start 0xFFFF), sent low byte first. Over a whole
        /// frame including its CRC it gives 0.
        /// </summary>
        private static ushort Crc16(byte[] data, int length)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 1) != 0 ? (ushort) ((crc >> 1) ^ 0xA001) : (ushort) (crc >> 1);
                }
            }

            return crc;
        }

        private static double ToFloat(ushort[] registers, int index)
        {
            return BitConverter.ToSingle(BitConverter.GetBytes((registers[index] << 16) | registers[index + 1]), 0);
        }

        #endregion
    }
}
