// The detector stand-in (stubs/LeakDetector, copied next to this assembly) on one end of a socat
// pty pair; the program's side is Port. Mono's SerialPort opens a pty only with the serial shim:
// run the runner with LD_PRELOAD=<this output folder>/libserialshim.so (built there by
// stubs/native/native.targets).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace CALDARO.FENMERO.Tests
{
    internal sealed class DetectorStandIn : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "leakcheck-" + Guid.NewGuid().ToString("N"));
        private readonly List<Process> _processes = new List<Process>();

        public DetectorStandIn()
        {
            Directory.CreateDirectory(_dir);
            StartProcess("socat", $"pty,raw,echo=0,link={_dir}/detector pty,raw,echo=0,link={Port}");
            Assert.True(SpinWait.SpinUntil(() => File.Exists(_dir + "/detector") && File.Exists(Port),
                TimeSpan.FromSeconds(5)));
        }

        public string Port => _dir + "/program";

        /// <summary>
        /// Starts the stand-in with short phases and returns once it answers; a test on it settles
        /// toward the given leak rate.
        /// </summary>
        public void Start(string leak)
        {
            // The runner shadow-copies this assembly, so the stand-in is found in the base folder.
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LeakDetector.exe");
            Process detector = StartProcess("mono", $"\"{exe}\" --port {_dir}/detector --leak {leak} --times 0.5,1,1.5", true);
            Assert.StartsWith("LeakDetector: answering", detector.StandardOutput.ReadLine());
        }

        private Process StartProcess(string file, string arguments, bool readOutput = false)
        {
            Process process = Process.Start(new ProcessStartInfo(file, arguments) {UseShellExecute = false, RedirectStandardOutput = readOutput});
            _processes.Add(process);
            return process;
        }

        public void Dispose()
        {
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
