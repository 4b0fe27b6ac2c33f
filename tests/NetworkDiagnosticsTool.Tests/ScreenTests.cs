/*
 * Drives whole screens inside real forms and reads their controls to check what a user would see.
 * Each test sets the gateway through Utils before the screen loads and clears it afterwards, since
 * the screens read that shared value. Waiting is done by pumping window messages until a button
 * changes state or 30 seconds pass.
 */
using NetworkDiagnosticsTool.User_Control;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace NetworkDiagnosticsTool.Tests
{
    public class ScreenTests
    {
        [Theory]
        [InlineData(true, "TCP connection can be established with the gateway.")]
        [InlineData(false, "TCP connection cannot be established with the gateway.")]
        public void ConnectionScreenChecksTheGateway(bool listening, string expected)
        {
            var listener = Gui.Listen(out var port);
            // Stopping the listener at once leaves its port closed, which gives the failing case.
            if (!listening) listener.Stop();
            Utils.Utils.SetLastGateway("127.0.0.1:" + port);
            try
            {
                using (var form = new MainForm())
                {
                    form.Show();
                    // Refresh is clicked the moment it is enabled, and the second check must end too.
                    var refresh = Gui.Find<Button>(form, "buttonRefresh");
                    var checks = 0;
                    // Each time Refresh becomes enabled a check has finished; the first finish
                    // triggers a second check, and the second finish sets checks to 2.
                    refresh.EnabledChanged += (sender, e) => { if (refresh.Enabled && ++checks == 1) refresh.PerformClick(); };
                    Gui.PumpUntil(() => checks == 2);
                    // PumpUntil returns silently on timeout, so this assert is what turns a stuck
                    // check into a failure.
                    Assert.Equal(2, checks);
                    Assert.Equal(expected, Gui.Find<Label>(form, "labelTCP").Text);
                }
            }
            finally
            {
                listener.Stop();
                Utils.Utils.SetLastGateway(null);
            }
        }

        static string RunScreen(UserControl screen, string gateway)
        {
            // Must come before Show, because the screen's Load handler copies the gateway into its
            // text box.
            Utils.Utils.SetLastGateway(gateway);
            using (var form = new Form())
            {
                form.Controls.Add(screen);
                form.Show();
                var start = Gui.Find<Button>(form, "buttonStart");
                start.PerformClick();
                // Start is re-enabled only when the worker has completed, so its state marks the
                // end of the run.
                Gui.PumpUntil(() => start.Enabled);
                Utils.Utils.SetLastGateway(null);
                return Gui.Find<RichTextBox>(form, "richTextBoxResult").Text;
            }
        }

        [Fact]
        public void TcpPingScreenShowsEachTryAndTheLoss()
        {
            var listener = Gui.Listen(out var port);
            try
            {
                var text = RunScreen(new TCPPingUC(), "127.0.0.1:" + port);
                Assert.Equal(4, Regex.Matches(text, "127.0.0.1:" + port + " : time=").Count);
                Assert.EndsWith("Loss : 0%", text);
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void TraceRouteScreenShowsTheHostsHop()
        {
            // On loopback the TTL 1 ping already reaches the host and succeeds, so the trace ends
            // after one line that starts with hop 1.
            Assert.StartsWith("1\t127.0.0.1\t", RunScreen(new TraceRouteUC(), "127.0.0.1"));
        }
    }
}
