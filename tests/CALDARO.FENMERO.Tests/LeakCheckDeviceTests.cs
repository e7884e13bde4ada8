// Tests of LeakCheckDevice against the detector stand-in over a socat pty pair (DetectorStandIn).
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using CALDARO.DeviceProtocol.Modbus.LeakCheck;
using Xunit;

namespace CALDARO.FENMERO.Tests
{
    /// <summary>
    /// Runs LeakCheckDevice against a detector process on the far end of the pty pair that
    /// DetectorStandIn sets up, and collects every reading the device raises into a locked list.
    /// The field initialisers and the constructor build a fresh pair and device for each test.
    /// Dispose stops the device's background task before tearing the pair down, so the polling loop
    /// does not outlive its port. The tests check the status sequence of one run, a settings round
    /// trip, and the exception raised when nothing answers.
    /// </summary>
    public class LeakCheckDeviceTests : IDisposable
    {
        private readonly DetectorStandIn _detector = new DetectorStandIn();
        private readonly List<LeakCheckInfo> _infos = new List<LeakCheckInfo>();
        private readonly LeakCheckDevice _device;

        public LeakCheckDeviceTests()
        {
            _device = new LeakCheckDevice(_detector.Port, 9600, Parity.None, StopBits.One);
            // InfoHandler is raised from the device's polling thread, so both adding here and
            // copying in Infos take the list's lock.
            _device.InfoHandler += info =>
            {
                lock (_infos) _infos.Add(info);
            };
        }

        /// <summary>
        /// Starts the stand-in and waits for its first answer.
        /// </summary>
        private void StartDetector()
        {
            _detector.Start("3.0E-7");
            // The first reading shows that the device and the detector are talking before a test
            // acts.
            Assert.True(SpinWait.SpinUntil(() => Infos().Any(), TimeSpan.FromSeconds(10)));
        }

        private LeakCheckInfo[] Infos()
        {
            lock (_infos) return _infos.ToArray();
        }

        [Fact]
        public void StartRunsOneTestCycle()
        {
            StartDetector();
            _device.Start();
            // The cycle counts as over only once a Standby reading follows some LeakDetecting
            // reading; the Standby readings from before Start do not count.
            Assert.True(SpinWait.SpinUntil(() => Infos().SkipWhile(x => x.DeviceStatus != LeakCheckDeviceStatus.LeakDetecting)
                .Any(x => x.DeviceStatus == LeakCheckDeviceStatus.Standby), TimeSpan.FromSeconds(10)));

            LeakCheckInfo[] infos = Infos();
            // Keeps only the first reading of each run of equal statuses. For example, Standby,
            // Standby, Start, Start, Vacuuming becomes Standby, Start, Vacuuming.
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
            // A base of 32 with an exponent of -7 is expected as 3.2E-7, so the base counts
            // tenths. The comparison is made to 12 decimal places.
            Assert.Equal(3.2E-7, _device.GetWarning1Value(), 12);
        }

        [Fact]
        public void NoDetectorRaisesException()
        {
            Exception error = null;
            _device.ExceptionHandler += ex => error = ex;

            // The detector process is never started here and Start is not called, so the device's
            // own polling times out and reports the TimeoutException through ExceptionHandler.
            Assert.True(SpinWait.SpinUntil(() => error != null, TimeSpan.FromSeconds(5)));
            Assert.IsType<TimeoutException>(error);
        }

        public void Dispose()
        {
            _device.StopBGTask();
            _detector.Dispose();
        }
    }
}
