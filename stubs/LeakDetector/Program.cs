// Stands in for the helium leak detector. It answers Modbus RTU (slave address 1, functions 03 and
// 06) on one end of a pty pair made by socat, following the register map at the top of
// src/DeviceProtocol/LeakCheckDevice.cs. It keeps the settings written to it and runs a test when
// Start is written: Start, Vacuuming (port pressure falling), LeakDetecting (leak rate settling
// toward --leak), then Standby; Stop returns it to Standby at once. NG status n is set while the
// leak rate is at or above alarm n, if that alarm is enabled.
// Usage: mono LeakDetector.exe --port /path/to/pty [--leak 3.0E-7] [--times 1,3,6]
//   --times: seconds of the Start, Vacuuming and LeakDetecting phases.
using System;
using System.Globalization;
using System.IO;
using System.Linq;

namespace LeakDetector
{
    internal static class Program
    {
        private const ushort Standby = 0, Start = 32, Vacuuming = 33, LeakDetecting = 34;
        private const double Atmosphere = 1.0E+5;

        /// <summary>
        /// Holding registers 0x0000-0x003F; the live ones (0x0000-0x000C) are filled on each read.
        /// </summary>
        private static readonly ushort[] Registers = new ushort[0x40];
        private static readonly Random Noise = new Random();
        private static double _leak = 3.0E-7;
        private static double[] _phaseSeconds = {1, 3, 6};
        private static DateTime? _testStart;
        /// <summary>
        /// Standby shows the last leak rate measured, like a held reading.
        /// </summary>
        private static double _lastLeakRate;

        private static int Main(string[] args)
        {
            string port = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port") port = args[i + 1];
                else if (args[i] == "--leak") _leak = double.Parse(args[i + 1], CultureInfo.InvariantCulture);
                else if (args[i] == "--times")
                    _phaseSeconds = args[i + 1].Split(',').Select(x => double.Parse(x, CultureInfo.InvariantCulture)).ToArray();
            }

            if (port == null || _phaseSeconds.Length != 3)
            {
                Console.Error.WriteLine("Usage: mono LeakDetector.exe --port /path/to/pty [--leak 3.0E-7] [--times 1,3,6]");
                return 2;
            }

            _lastLeakRate = _leak / 100;
            // Factory settings: units Pa·m³/s and Pa, standard leak 2.50E-08, alarm 1 (5.0E-07) on.
            Registers[0x24] = 250;
            Registers[0x25] = unchecked((ushort) -8);
            ushort[] alarms = {50, unchecked((ushort) -7), 1, 10, unchecked((ushort) -6), 0, 50, unchecked((ushort) -6), 0, 10, unchecked((ushort) -5), 0};
            alarms.CopyTo(Registers, 0x26);

            Console.WriteLine("LeakDetector: answering on " + port);
            using (var stream = new FileStream(port, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1))
            {
                // Requests for 03 and 06 are both 8 bytes; on a bad CRC one byte is dropped to
                // find the next frame.
                byte[] frame = new byte[8];
                int count = 0;
                while (true)
                {
                    int read = stream.Read(frame, count, 8 - count);
                    if (read == 0)
                    {
                        return 0;
                    }

                    count += read;
                    if (count < 8)
                    {
                        continue;
                    }

                    if (Crc16(frame, 8) != 0)
                    {
                        Array.Copy(frame, 1, frame, 0, 7);
                        count = 7;
                        continue;
                    }

                    count = 0;
                    if (frame[0] == 1)
                    {
                        byte[] reply = Answer(frame);
                        stream.Write(reply, 0, reply.Length);
                        stream.Flush();
                    }
                }
            }
        }

        private static byte[] Answer(byte[] request)
        {
            int function = request[1];
            int address = (request[2] << 8) | request[3];
            int value = (request[4] << 8) | request[5];
            byte[] reply;
            if (function == 3 && value >= 1 && value <= 125 && address + value <= Registers.Length)
            {
                UpdateLiveValues();
                reply = new byte[5 + value * 2];
                reply[2] = (byte) (value * 2);
                for (int i = 0; i < value; i++)
                {
                    reply[3 + i * 2] = (byte) (Registers[address + i] >> 8);
                    reply[4 + i * 2] = (byte) Registers[address + i];
                }
            }
            else if (function == 6 && (address == 0x10 || address >= 0x20 && address <= 0x31))
            {
                if (address == 0x10 && value == 1 && _testStart == null) _testStart = DateTime.Now;
                else if (address == 0x10 && value == 2) _testStart = null;
                else if (address != 0x10) Registers[address] = (ushort) value;
                reply = new byte[8];
                Array.Copy(request, reply, 6);
            }
            else
            {
                // Exception reply: 01 illegal function, 02 illegal data address.
                reply = new byte[5];
                reply[2] = (byte) (function == 3 || function == 6 ? 2 : 1);
                function |= 0x80;
            }

            reply[0] = 1;
            reply[1] = (byte) function;
            ushort crc = Crc16(reply, reply.Length - 2);
            reply[reply.Length - 2] = (byte) crc;
            reply[reply.Length - 1] = (byte) (crc >> 8);
            return reply;
        }

        /// <summary>
        /// Works out the test phase from the time since Start and writes status, readings and NG
        /// states into registers 0x0000-0x000C.
        /// </summary>
        private static void UpdateLiveValues()
        {
            ushort status = Standby;
            double leakRate = _lastLeakRate;
            double pressure = Atmosphere;
            if (_testStart != null)
            {
                double t = (DateTime.Now - _testStart.Value).TotalSeconds;
                leakRate = _leak / 100;
                if (t < _phaseSeconds[0])
                {
                    status = Start;
                }
                else if ((t -= _phaseSeconds[0]) < _phaseSeconds[1])
                {
                    // From atmosphere down to 10 Pa.
                    status = Vacuuming;
                    pressure = Atmosphere * Math.Pow(10, -4 * t / _phaseSeconds[1]);
                }
                else if ((t -= _phaseSeconds[1]) < _phaseSeconds[2])
                {
                    // The leak rate rises from the background toward --leak; pressure 10 to 1 Pa.
                    status = LeakDetecting;
                    pressure = 10 * Math.Pow(10, -t / _phaseSeconds[2]);
                    leakRate = _leak * (1 - 0.99 * Math.Exp(-5 * t / _phaseSeconds[2]));
                    leakRate *= 1 + 0.02 * (Noise.NextDouble() - 0.5);
                    _lastLeakRate = leakRate;
                }
                else
                {
                    _testStart = null;
                    leakRate = _lastLeakRate;
                }
            }

            Registers[0] = status;
            WriteFloat(1, leakRate);
            WriteFloat(3, pressure);
            WriteFloat(5, Math.Max(500, Math.Min(Atmosphere, pressure * 100)));
            for (int n = 0; n < 4; n++)
            {
                int alarm = 0x26 + n * 3;
                double alarmValue = Registers[alarm] / 10.0 * Math.Pow(10, (short) Registers[alarm + 1]);
                Registers[7 + n] = (ushort) (Registers[alarm + 2] != 0 && leakRate >= alarmValue ? 1 : 0);
            }
        }

        private static void WriteFloat(int address, double value)
        {
            int bits = BitConverter.ToInt32(BitConverter.GetBytes((float) value), 0);
            Registers[address] = (ushort) (bits >> 16);
            Registers[address + 1] = (ushort) bits;
        }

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
    }
}
