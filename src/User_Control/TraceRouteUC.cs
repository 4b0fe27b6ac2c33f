/*
 * Traces the route to a host on a background worker by sending pings with a rising time-to-live. A
 * click on Start disables the button, clears the output and hands the text box contents to the
 * worker. The worker resolves the host to an IPv4 address and reports one line per hop through
 * progress events, which append that line to the rich text box on the UI thread. The completion
 * handler shows any uncaught error and re-enables Start, which is also the signal the screen tests
 * wait for.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;

namespace NetworkDiagnosticsTool.User_Control
{
    public partial class TraceRouteUC : UserControl
    {
        /// <summary>
        /// Upper bound on the time-to-live, so a target that never answers ends after this many
        /// lines.
        /// </summary>
        private const int MaxHops = 30;
        /// <summary>
        /// Per-hop wait in milliseconds before a hop is reported as timed out.
        /// </summary>
        private const int PingTimeout = 1000;

        public TraceRouteUC()
        {
            InitializeComponent();
        }

        private void TraceRouteUC_Load(object sender, EventArgs e)
        {
            // The text box is filled with the cached or stored gateway, so a port suffix such as
            // ":4443" may arrive here.
            textBoxHost.Text = Utils.Utils.GetLastGateway();
            SetBorders();
        }

        private void SetBorders()
        {
            Utils.Utils.ChangePanelShape(ref panel1);
            Utils.Utils.ChangeTextBoxShape(ref textBoxHost);
            Utils.Utils.ChangeButtonShape(ref buttonStart);
            Utils.Utils.ChangeRichTextBoxShape(ref richTextBoxResult);
        }

        private void buttonStart_Click(object sender, EventArgs e)
        {
            // Keeps a second click from calling RunWorkerAsync while the worker is still busy,
            // which the worker would reject with an exception.
            buttonStart.Enabled = false;
            richTextBoxResult.Clear();
            backgroundWorker1.RunWorkerAsync(textBoxHost.Text);
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Drops any ":port" suffix, so "gateway.test:4443" becomes "gateway.test".
            var host = ((string)e.Argument).Split(':')[0];
            IPAddress target;
            try
            {
                // First throws when no IPv4 address is returned, and that case falls into the same
                // "could not be resolved" message as a failed lookup.
                target = Dns.GetHostAddresses(host).First(a => a.AddressFamily == AddressFamily.InterNetwork);
            }
            catch (Exception)
            {
                backgroundWorker1.ReportProgress(0, $"{host} could not be resolved");
                return;
            }

            using (var ping = new Ping())
            {
                for (var ttl = 1; ttl <= MaxHops; ttl++)
                {
                    var watch = Stopwatch.StartNew();
                    // Each hop sends 32 zero bytes with fragmentation forbidden; the stopwatch
                    // measures the whole Send call, not the reply's own round-trip time.
                    var reply = ping.Send(target, PingTimeout, new byte[32], new PingOptions(ttl, true));
                    watch.Stop();
                    // TtlExpired carries the address of the router that dropped the packet, which
                    // is the hop being listed; Success carries the target itself.
                    if (reply.Status == IPStatus.Success || reply.Status == IPStatus.TtlExpired)
                    {
                        backgroundWorker1.ReportProgress(0, $"{ttl}\t{reply.Address}\t{watch.ElapsedMilliseconds} ms");
                    }
                    else
                    {
                        backgroundWorker1.ReportProgress(0, $"{ttl}\tRequest timed out");
                    }
                    // Stops once the target answers, so a host one hop away yields a single line.
                    if (reply.Status == IPStatus.Success) break;
                }
            }
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            richTextBoxResult.AppendText(e.UserState + "\n");
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception from Send is not caught in the loop, so it ends the trace and its
            // message is shown here.
            if (e.Error != null)
            {
                richTextBoxResult.AppendText(e.Error.Message + "\n");
            }
            buttonStart.Enabled = true;
        }
    }
}
