/*
 * Runs a fixed chain of connectivity checks against the gateway shown in the text box and shows
 * each result as a row of label and icon. Load and the refresh button start backgroundWorker1. Its
 * DoWork runs the checks in order on a worker thread and sends each outcome as an integer code
 * through ReportProgress. ProgressChanged turns each code into text, colour and image on the UI
 * thread. The refresh button stays disabled from the start of a run until RunWorkerCompleted,
 * which keeps RunWorkerAsync from being called while the worker is busy.
 */
using NetworkDiagnosticsTool.Drivers;
using NetworkDiagnosticsTool.Utils;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace NetworkDiagnosticsTool.User_Control
{
    public partial class ConnectionUC : UserControl
    {
        /// <summary>
        /// Buttons owned by the host form and handed over through AddButtons. Code 3 in
        /// ProgressChanged enables them, so AddButtons must be called before a run can report code
        /// 3.
        /// </summary>
        private Button _tcpPing;
        private Button _traceRoute;
        /// <summary>
        /// Target as "host:port". Load and SetDefaultGateway append ":443" when no colon is
        /// present; Refresh takes the text box exactly as typed.
        /// </summary>
        private string gateway;
        /// <summary>
        /// Lookup time in milliseconds. CheckDNSResolutionTime writes it on the worker thread just
        /// before code 9 is reported, and ProgressChanged reads it.
        /// </summary>
        private string dnsResolutionTime;

        public ConnectionUC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps the references so ProgressChanged can enable both buttons once internet access is
        /// confirmed.
        /// </summary>
        public void AddButtons(ref Button tcpPing,ref Button traceRoute)
        {
            _tcpPing = tcpPing;
            _traceRoute = traceRoute;
        }

        public void SetDefaultGateway()
        {
            gateway = Utils.Utils.GetLastGateway();
            if (!gateway.Contains(":"))
            {
                gateway += ":443";
            }
            textBoxDefaultGateway.Text = gateway;
        }
        private void ConnectionUC_Load(object sender, EventArgs e)
        {
            // Kept disabled until RunWorkerCompleted, so a click can't start the worker while it
            // is still running.
            buttonRefresh.Enabled = false;
            // The DNS row appears only when code 9 arrives.
            labelDNSResolution.Hide();
            pictureBoxDNS.Hide();
            gateway = Utils.Utils.GetLastGateway();

            // With no stored gateway the checks have no target, so the hosting form is closed
            // instead of starting a run.
            if (String.IsNullOrWhiteSpace(gateway))
            {
                var mainForm = this.FindForm();
                mainForm?.Close();
                return;
            }
            if (!gateway.Contains(":"))
            {
                gateway += ":443";
            }
            textBoxDefaultGateway.Text = gateway;
            backgroundWorker1.RunWorkerAsync();
            SetBorders();
        }

        private void SetBorders()
        {
            Utils.Utils.ChangePanelShape(ref panel1);
            Utils.Utils.ChangePanelShape(ref panel2);
            Utils.Utils.ChangeTextBoxShape(ref textBoxDefaultGateway);
            Utils.Utils.ChangeButtonShape(ref buttonRefresh);
        }
        /// <summary>
        /// Returns true at the first interface that is up, is Ethernet or Wi-Fi, is not loopback or
        /// tunnel, is not named or described as virtual, and has an IPv4 gateway. An interface with
        /// only IPv6 gateways doesn't count. The name test is case-sensitive; the description test
        /// is not.
        /// </summary>
        private bool IsDeviceConnectedToNetwork()
        {
            var activeInterfaces = NetworkInterface.GetAllNetworkInterfaces().
                Where(e => e.OperationalStatus == OperationalStatus.Up).
                Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback).
                Where(n => !n.Name.Contains("virtual") && n.Description.ToLower().Contains("virtual") == false).
                Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Tunnel).
                Where(n => n.NetworkInterfaceType == NetworkInterfaceType.Ethernet || n.NetworkInterfaceType == NetworkInterfaceType.Wireless80211).
                ToList();
            if (activeInterfaces.Any())
            {
                foreach (var networkInterface in activeInterfaces)
                {
                    IPInterfaceProperties properties = networkInterface.GetIPProperties();
                    if (properties == null) continue;
                    GatewayIPAddressInformationCollection addresses = properties.GatewayAddresses;
                    // An interface with no gateway can't reach beyond its local link, so it is
                    // skipped.
                    if (!addresses.Any()) continue;

                    {
                        if (addresses.FirstOrDefault(g => g.Address.AddressFamily == AddressFamily.InterNetwork) != null) return true;
                    }
                }
            }


            return false;
        }

        private bool IsURLReachable(string url = "", int timeout = 2000)
        {
            try
            {
                if (String.IsNullOrWhiteSpace(url)) url = @"https://www.google.com";
                if (!url.Contains("https://")) url = "https://" + url;
                var request = (HttpWebRequest)WebRequest.Create(url);
                if (!url.Equals(@"https://www.google.com"))
                {
                    request.ServerCertificateValidationCallback += (sender, cert, chain, sslPolicyErrors) => true;
                }
                // Closes the connection after this single request instead of keeping it for reuse.
                request.KeepAlive = false;
                request.Timeout = timeout;
                using var _ = request.GetResponse();
                return true;
            }
            catch
            {
                // ignored
            }

            return false;
        }
        
        private bool CheckDNSResolutionTime(string url)
        {
            if (url.Contains(':'))
            {
                url = url.Split(':')[0];
            }

            var ipv4 = @"^(?:\d{1,3}\.){3}\d{1,3}$";
            if (Regex.IsMatch(url, ipv4)) return false;
            var watch = new Stopwatch();
            watch.Start();
            try
            {
                Dns.GetHostAddresses(url);

                watch.Stop();
                // Stored as text, ready for the label in ProgressChanged.
                dnsResolutionTime = watch.Elapsed.TotalMilliseconds.ToString();
                return true;
            }
            catch (Exception)
            {
                // ignored
            }

            return false;
        }
        /// <summary>
        /// Runs five steps, one per loop pass, each reporting a code: 1/2 adapter, 3/4 internet,
        /// 5/6 TCP, 7/8 HTTPS and 9 DNS time. Setting i to 10 ends the loop once continue
        /// increments it. The codes of the skipped rows are first sent by SkipFurtherProcesses.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            for (var i = 1; i < 6; i++)
            {
                switch (i)
                {
                    case 1:
                        {
                            if (IsDeviceConnectedToNetwork())
                            {
                                backgroundWorker1.ReportProgress(1);
                            }
                            else
                            {
                                // With no usable adapter, codes 2, 4, 6 and 8 mark every later row
                                // as failed, and the run stops. The DNS row stays hidden.
                                SkipFurtherProcesses(2);
                                i = 10;
                            }
                            continue;
                        }
                    case 2:
                        {
                            // Checks general internet access against the default URL with the 2000
                            // ms default timeout.
                            if (IsURLReachable())
                                backgroundWorker1.ReportProgress(3);
                            else
                                backgroundWorker1.ReportProgress(4);
                            continue;
                        }
                    case 3:
                        {
                            if (!String.IsNullOrWhiteSpace(gateway))
                            {
                                var driver = new TCPPingDriver(gateway, "443", 4);
                                if (driver.DriveResult() == 100)
                                    backgroundWorker1.ReportProgress(6);
                                else
                                    backgroundWorker1.ReportProgress(5);
                            }
                            else
                            {
                                // A blank gateway, such as an emptied text box before Refresh,
                                // marks the TCP and HTTPS rows with codes 6 and 8 and ends the run
                                // before the DNS step.
                                SkipFurtherProcesses(6);
                                i = 10;
                            }
                            continue;
                        }
                    case 4:
                        {
                            // Tries the gateway itself over HTTPS with a longer 5000 ms timeout.
                            if (IsURLReachable(gateway, 5000))
                                backgroundWorker1.ReportProgress(7);
                            else
                                backgroundWorker1.ReportProgress(8);
                            continue;
                        }
                    case 5:
                        {
                            // A failure reports nothing, so the DNS row stays hidden for that run.
                            if (CheckDNSResolutionTime(gateway))
                                backgroundWorker1.ReportProgress(9);
                            continue;
                        }
                }
            }

            e.Result = true;
        }

        /// <summary>
        /// Sends one code for each row from i onward, stepping by 2 through the even codes up to 8.
        /// Starting at 2 sends 2, 4, 6 and 8; starting at 6 sends 6 and 8.
        /// </summary>
        private void SkipFurtherProcesses(int i)
        {
            for (; i < 9; i+=2)
            {
                switch (i)
                {
                    case 2:
                        backgroundWorker1.ReportProgress(2);
                        continue;
                    case 4:
                        backgroundWorker1.ReportProgress(4);
                        continue;
                    case 6:
                        backgroundWorker1.ReportProgress(6);
                        continue;
                    case 8:
                        backgroundWorker1.ReportProgress(8);
                        continue;
                }
            }
        }
        /// <summary>
        /// Runs on the UI thread. Each code matches exactly one of the if blocks and updates one
        /// row's text, colour and icon.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.ProgressPercentage == 1)
            {
                labelNetworkAdapter.ForeColor = System.Drawing.Color.Black;
                labelNetworkAdapter.Text = @"Device connected to the network adapter";
                pictureBoxNetworkAdapter.Image = Properties.Resources.check;

            }
            if (e.ProgressPercentage == 2)
            {
                labelNetworkAdapter.Text = @"Device is not connected to the network adapter";
                labelNetworkAdapter.ForeColor = System.Drawing.Color.Red;
                pictureBoxNetworkAdapter.Image = Properties.Resources.close;

            }
            /*
             * Internet :
             */
            if (e.ProgressPercentage == 3)
            {
                labelInternet.ForeColor = System.Drawing.Color.Black;
                labelInternet.Text = @"Device is connected to the internet";
                pictureBoxInternet.Image = Properties.Resources.check;
                // Leaving the handler here skips nothing, because no later block matches code 3.
                // Enabling the buttons happens only once.
                if (_tcpPing.Enabled) return;
                _tcpPing.Enabled = true;
                _traceRoute.Enabled = true;
            }

            if (e.ProgressPercentage == 4)
            {
                labelInternet.Text = @"Device is not connected to the internet";
                labelInternet.ForeColor = System.Drawing.Color.Red;
                pictureBoxInternet.Image = Properties.Resources.close;
            }
            /*
             * TCP :
             */
            if (e.ProgressPercentage == 5)
            {
                labelTCP.ForeColor = System.Drawing.Color.Black;
                labelTCP.Text = @"TCP connection can be established with the gateway.";
                pictureBoxTcpPing.Image = Properties.Resources.check;

            }
            if (e.ProgressPercentage == 6)
            {
                labelTCP.Text = @"TCP connection cannot be established with the gateway.";
                pictureBoxTcpPing.Image = Properties.Resources.close;
                labelTCP.ForeColor = System.Drawing.Color.Red;
            }
            /*
             * HTTPS :
             */
            if (e.ProgressPercentage == 7)
            {
                labelHTTPS.ForeColor = System.Drawing.Color.Black;
                labelHTTPS.Text = @"HTTPS connection can be established with the gateway";
                pictureBoxHTTPS.Image = Properties.Resources.check;
                // Resets the cursor that Refresh set to WaitCursor, once the HTTPS step has a
                // result.
                Cursor.Current = Cursors.Default;
            }

            if (e.ProgressPercentage == 8)
            {
                labelHTTPS.Text = @"HTTPS connection cannot be established with the gateway";
                labelHTTPS.ForeColor = System.Drawing.Color.Red;
                pictureBoxHTTPS.Image = Properties.Resources.close;
                Cursor.Current = Cursors.Default;
            }

            // Code 9 shows the DNS row with the time stored by CheckDNSResolutionTime; every other
            // code ends the handler here.
            if (e.ProgressPercentage != 9) return;
            labelDNSResolution.Text = "DNS resolution time in milliseconds : " + dnsResolutionTime;
            labelDNSResolution.Show();
            pictureBoxDNS.Image = Properties.Resources.check;
            pictureBoxDNS.Show();
        }

        /// <summary>
        /// Fires after DoWork returns, whether the steps ran in full or were cut short.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            buttonRefresh.Enabled = true;
        }

        /// <summary>
        /// Saves the typed gateway as the last one, resets every row to its loading state and
        /// starts a new run. No port is appended here, so the TCP step and the HTTPS URL use the
        /// text as typed.
        /// </summary>
        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            gateway = textBoxDefaultGateway.Text;
            Utils.Utils.SetLastGateway(gateway);

            Cursor.Current = Cursors.WaitCursor;
            buttonRefresh.Enabled = false;
            labelNetworkAdapter.ForeColor = System.Drawing.Color.Black;
            labelInternet.ForeColor = System.Drawing.Color.Black;
            labelTCP.ForeColor = System.Drawing.Color.Black;
            labelHTTPS.ForeColor = System.Drawing.Color.Black;
            labelNetworkAdapter.Text = @"Connecting to network adapter";
            labelInternet.Text = @"Connecting to Internet";
            labelTCP.Text = @"Checking TCP connection with Gateway";
            labelHTTPS.Text = @"Checking HTTPS connection with Gateway";
            pictureBoxNetworkAdapter.Image = Properties.Resources.Loading;
            pictureBoxInternet.Image = Properties.Resources.Loading;
            pictureBoxTcpPing.Image = Properties.Resources.Loading;
            pictureBoxHTTPS.Image = Properties.Resources.Loading;
            // Hides the previous DNS time until this run reports code 9 again.
            labelDNSResolution.Hide();
            pictureBoxDNS.Hide();
            backgroundWorker1.RunWorkerAsync();
        }
    }
}
