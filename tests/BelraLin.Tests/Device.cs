using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BelraLin.Lib.Common;
using BelraLin.Lib.IpUdp;

// IpUdp always binds local port 10000, so the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace BelraLin.Tests
{
    /// <summary>
    /// Starts the device stand-in on loopback with a status file and opens the real IpUdp to it;
    /// Dispose closes both.
    /// </summary>
    public class Device : IDisposable
    {
        private static int _port = 10100;
        public readonly DeviceStub.DeviceStub Stub;
        public readonly IComIO Com;
        public readonly string StatusFile = Path.GetTempFileName();

        public Device(string status = "")
        {
            File.WriteAllText(StatusFile, status);
            int port = Interlocked.Increment(ref _port);
            Stub = new DeviceStub.DeviceStub(port, StatusFile);
            new Thread(Stub.Serve) { IsBackground = true }.Start();
            Com = new IpUdp(IntPtr.Zero);
            Com.Open("127.0.0.1", port.ToString());
        }

        public void Dispose()
        {
            Com.Close();
            Stub.Dispose();
            File.Delete(StatusFile);
        }

        /// <summary>
        /// Shows a dialog; each time the timeout passes every open form is closed, message boxes
        /// included, so a failing test ends instead of waiting on them.
        /// </summary>
        public static DialogResult Run(Form dialog, int seconds = 60)
        {
            var watchdog = new System.Windows.Forms.Timer { Interval = seconds * 1000 };
            watchdog.Tick += (s, e) =>
            {
                foreach (Form f in new ArrayList(Application.OpenForms))
                    f.Close();
            };
            watchdog.Start();
            try { return dialog.ShowDialog(); }
            finally { watchdog.Dispose(); }
        }

        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        public static void Pump(Func<bool> until, int seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!until() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }
    }
}
