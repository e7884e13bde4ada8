// Tests of LeakCheckDevice against the detector stand-in (stubs/LeakDetector, copied next to this
// assembly) over a socat pty pair. Mono's SerialPort opens a pty only with the serial shim: run
// the runner with LD_PRELOAD=<this output folder>/libserialshim.so (built there by
// stubs/native/native.targets).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using CALDARO.DeviceProtocol.Modbus.LeakCheck;
using Xunit;

namespace CALDARO.FENMERO.Tests
{
    public class LeakCheckDeviceTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "leakcheck-" + Guid.NewGuid().ToString("N"));
        private readonly List<Process> _processes = new List<Process>();
        private readonly List<LeakCheckInfo> _infos = new List<LeakCheckInfo>();
        private readonly LeakCheckDevice _device;

        public LeakCheckDeviceTests()
        {
            Directory.CreateDirectory(_dir);
            StartProcess("socat", $"pty,raw,echo=0,link={_dir}/detector pty,raw,echo=0,link={_dir}/program");
            Assert.True(SpinWait.SpinUntil(() => File.Exists(_dir + "/detector") && File.Exists(_dir + "/program"),
                TimeSpan.FromSeconds(5)));
            _device = new LeakCheckDevice(_dir + "/program", 9600, Parity.None, StopBits.One);
            _device.InfoHandler += info =>
            {
                lock (_infos) _infos.Add(info);
            };
        }

        /// <summary>
        /// Starts the stand-in with short phases and waits for its first answer.
        /// </summary>
        private void StartDetector()
        {
            // The runner shadow-copies this assembly, so the stand-in is found in the base folder.
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LeakDetector.exe");
            StartProcess("mono", $"\"{exe}\" --port {_dir}/detector --leak 3.0E-7 --times 0.5,1,1.5");
            Assert.True(SpinWait.SpinUntil(() => Infos().Any(), TimeSpan.FromSeconds(10)));
        }

        private LeakCheckInfo[] Infos()
        {
            lock (_infos) return _infos.ToArray();
        }

        private void StartProcess(string file, string arguments)
        {
            _processes.Add(Process.Start(new ProcessStartInfo(file, arguments) {UseShellExecute = false}));
        }

        [Fact]
        public void StartRunsOneTestCycle()
        {
            StartDetector();
            _device.Start();
            Assert.True(SpinWait.SpinUntil(() => Infos().SkipWhile(x => x.DeviceStatus != LeakCheckDeviceStatus.LeakDetecting)
                .Any(x => x.DeviceStatus == LeakCheckDeviceStatus.Standby), TimeSpan.FromSeconds(10)));

            LeakCheckInfo[] infos = Infos();
            var statuses = infos.Select(x => x.DeviceStatus)
                .Where((status, i) => i == 0 || status != infos[i - 1].DeviceStatus).ToArray();
            Assert.Equal(new[]
            {
                LeakCheckDeviceStatus.Standby, LeakCheckDeviceStatus.Start, LeakCheckDeviceStatus.Vacuuming,
                LeakCheckDeviceStatus.LeakDetecting, LeakCheckDeviceStatus.Standby
            }, statuses);
            Assert.All(infos, x => Assert.True(x.LeakRate > 0 && x.LeakCheckPortPressure > 0 && x.ExhaustPortPressure > 0));
        }

        [Fact]
        public void SettingWrittenIsReadBack()
        {
            StartDetector();
            _device.SetWarning1BaseValue(32);
            _device.SetWarning1ExponentValue(-7);
            _device.SetLeakRateUnit(LeakRateUnit.MbarLPerS);

            Assert.Equal(32, _device.GetWarning1BaseValue());
            Assert.Equal(-7, _device.GetWarning1ExponentValue());
            Assert.Equal(LeakRateUnit.MbarLPerS, _device.GetLeakRateUnit());
            Assert.Equal(3.2E-7, _device.GetWarning1Value(), 12);
        }

        [Fact]
        public void NoDetectorRaisesException()
        {
            Exception error = null;
            _device.ExceptionHandler += ex => error = ex;

            Assert.True(SpinWait.SpinUntil(() => error != null, TimeSpan.FromSeconds(5)));
            Assert.IsType<TimeoutException>(error);
        }

        public void Dispose()
        {
            _device.StopBGTask();
            // The stand-in before socat, so it is still running when killed.
            foreach (var process in Enumerable.Reverse(_processes))
            {
                if (!process.HasExited)
                {
                    process.Kill();
                    process.WaitForExit(2000);
                }
            }

            Directory.Delete(_dir, true);
        }
    }
}
