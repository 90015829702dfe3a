using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using ES_748.Stubs;
using Mono.Unix.Native;

namespace ES_748.Tests
{
    // The stand-in's port for one test, as stubs/es748-port.sh brings it up: a socat pty pair whose
    // program end is /dev/ttyUSB748, with the stand-in device answering on the other end on a
    // thread, or with nothing there. The test runner runs with stubs' ptyioctl.so preloaded.
    public sealed class StandInPort : IDisposable
    {
        public const string Name = "/dev/ttyUSB748";
        public static readonly string DeviceEnd = Path.Combine(Path.GetTempPath(), "es748-test-device");

        /// <summary>
        /// Even a port with nothing answering has a device, so SetEvent and Event always have
        /// arrays to use.
        /// </summary>
        public readonly ES748Device Device = new ES748Device(0x20); // 24 frame
        private readonly Process socat;
        private readonly Thread thread;

        public StandInPort(bool deviceAnswers)
        {
            // Both ends are raw with echo off, so bytes pass unchanged and are not sent back.
            socat = Process.Start("socat", "pty,raw,echo=0,link=" + Name + " pty,raw,echo=0,link=" + DeviceEnd);
            // This waits up to 100 × 50 ms = 5 s for socat's links, then goes on whether or not
            // they exist.
            for (int i = 0; i < 100 && !(File.Exists(Name) && File.Exists(DeviceEnd)); i++)
                Thread.Sleep(50);

            if (deviceAnswers)
            {
                thread = new Thread(() => Device.Run(DeviceEnd));
                thread.IsBackground = true;
                thread.Start();
            }
        }

        public void Dispose()
        {
            // SIGTERM, so that socat removes its links; the device stops when its end goes
            Syscall.kill(socat.Id, Signum.SIGTERM);
            socat.WaitForExit();
            if (thread != null)
                thread.Join();
        }
    }
}
