/*
 * Runs a TCP ping from one screen. Load fills the address box with the last gateway, and Start
 * hands that text to a BackgroundWorker. Its DoWork makes four TCPPingDriver attempts off the UI
 * thread, and RunWorkerCompleted shows the report or the error, then enables Start again.
 */
using NetworkDiagnosticsTool.Drivers;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace NetworkDiagnosticsTool.User_Control
{
    public partial class TCPPingUC : UserControl
    {
        public TCPPingUC()
        {
            InitializeComponent();
        }

        private void TCPPingUC_Load(object sender, EventArgs e)
        {
            var address = Utils.Utils.GetLastGateway();
            if (!address.Contains(":"))
            {
                address += ":443";
            }
            textBoxAddress.Text = address;
            SetBorders();
        }

        private void SetBorders()
        {
            Utils.Utils.ChangePanelShape(ref panel1);
            Utils.Utils.ChangeTextBoxShape(ref textBoxAddress);
            Utils.Utils.ChangeButtonShape(ref buttonStart);
            Utils.Utils.ChangeRichTextBoxShape(ref richTextBoxResult);
        }

        private void buttonStart_Click(object sender, EventArgs e)
        {
            // This stops a second RunWorkerAsync call while the worker is busy, which would throw.
            buttonStart.Enabled = false;
            richTextBoxResult.Clear();
            backgroundWorker1.RunWorkerAsync(textBoxAddress.Text);
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            var driver = new TCPPingDriver((string)e.Argument, "443", 4);
            var loss = driver.DriveResult();
            // Each attempt gives one line, such as "h:443 : time=12 ms". One failure out of four
            // gives a loss of 25.
            var lines = driver.Results.Select(time => $"{driver.Host}:{driver.Port} : " + (time == null ? "failed" : $"time={time} ms"));
            e.Result = String.Join("\n", lines) + $"\nLoss : {loss}%";
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Constructor errors, such as an empty host or a port that does not parse, arrive here
            // as e.Error.
            richTextBoxResult.Text = e.Error?.Message ?? (string)e.Result;
            buttonStart.Enabled = true;
        }
    }
}
