/*
 * Main window with three screens placed at the same spot, switched by three buttons through
 * ShowScreen so that one shows at a time. The constructor hands the TCP Ping and Trace Route
 * buttons, which start disabled, to connectionUC, then reshapes every button and screen.
 */
using System;
using System.Windows.Forms;

namespace NetworkDiagnosticsTool
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
            // This must follow InitializeComponent, since the buttons are null until it creates
            // them.
            connectionUC.AddButtons(ref buttonTCPPing, ref buttonTraceRoute);
            SetBorders();
        }

        private void SetBorders()
        {
            Utils.Utils.ChangeButtonShape(ref buttonConnection);
            Utils.Utils.ChangeButtonShape(ref buttonTCPPing);
            Utils.Utils.ChangeButtonShape(ref buttonTraceRoute);
            Utils.Utils.ChangeUserControlShape(ref connectionUC);
            Utils.Utils.ChangeUserControlShape(ref tcpPingUC);
            Utils.Utils.ChangeUserControlShape(ref traceRouteUC);
        }

        private void ShowScreen(UserControl screen)
        {
            // Passing one of the three screens shows it and hides the other two.
            connectionUC.Visible = screen == connectionUC;
            tcpPingUC.Visible = screen == tcpPingUC;
            traceRouteUC.Visible = screen == traceRouteUC;
        }

        /// <summary>
        /// Ends the program also when ConnectionUC closes the form while it is first shown (no gateway
        /// given): Mono's Application.Run does not end by itself then.
        /// </summary>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }

        private void buttonConnection_Click(object sender, EventArgs e)
        {
            ShowScreen(connectionUC);
            // Each return to the connection screen runs SetDefaultGateway again.
            connectionUC.SetDefaultGateway();
        }

        private void buttonTCPPing_Click(object sender, EventArgs e)
        {
            ShowScreen(tcpPingUC);
        }

        private void buttonTraceRoute_Click(object sender, EventArgs e)
        {
            ShowScreen(traceRouteUC);
        }
    }
}
