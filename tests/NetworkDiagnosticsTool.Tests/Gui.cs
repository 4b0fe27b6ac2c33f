using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

// The screens share Utils' cached gateway, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NetworkDiagnosticsTool.Tests
{
    static class Gui
    {
        public static void PumpUntil(Func<bool> done, int seconds = 30)
        {
            var watch = Stopwatch.StartNew();
            while (!done() && watch.Elapsed.TotalSeconds < seconds)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// A listener on a free loopback port; stopped, its port is a closed one.
        /// </summary>
        public static TcpListener Listen(out int port)
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            port = ((IPEndPoint)listener.LocalEndpoint).Port;
            return listener;
        }
    }
}
