/*
 * Checks how Utils finds the last gateway: from registry values left by a VPN client, or by asking
 * the user in a GetGatewayAddress dialog. AnswerDialog answers that dialog from a timer while the
 * call under test blocks. Every test clears the cached gateway before and after, so one test's
 * answer cannot leak into the next.
 */
using Microsoft.Win32;
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace NetworkDiagnosticsTool.Tests
{
    public class UtilsTests
    {
        /// <summary>
        /// Runs the call and answers the gateway dialog if it appears: with the text and OK, or Cancel when null.
        /// </summary>
        static string AnswerDialog(string gateway, Func<string> call)
        {
            // The Windows Forms timer fires only while messages are pumped, which the modal dialog
            // does while call() is waiting for it.
            using (var timer = new Timer { Interval = 300 })
            {
                timer.Tick += (sender, e) =>
                {
                    var dialog = Application.OpenForms.OfType<GetGatewayAddress>().FirstOrDefault();
                    if (dialog == null) return;
                    // Stopped on first sight of the dialog so it is answered only once; if no
                    // dialog appears, the timer is disposed when call returns.
                    timer.Stop();
                    if (gateway == null)
                    {
                        dialog.CancelButton.PerformClick();
                        return;
                    }
                    Gui.Find<TextBox>(dialog, "textBoxGateway").Text = gateway;
                    dialog.AcceptButton.PerformClick();
                };
                timer.Start();
                return call();
            }
        }

        [Fact]
        public void GetLastGatewayReadsTheLastProfilesServer()
        {
            const string vpnClientKey = @"Software\Fortress\";
            // The profile name written here points to the profile key whose "server" value should
            // be returned.
            using (var key = Registry.CurrentUser.CreateSubKey(vpnClientKey + "LastInputInfo"))
            {
                key.SetValue("lastConnectedGatewayProfile", "TestProfile");
            }
            using (var key = Registry.CurrentUser.CreateSubKey(vpnClientKey + "TestProfile"))
            {
                key.SetValue("server", "gateway.test:4443");
            }
            try
            {
                Utils.Utils.SetLastGateway(null);
                Assert.Equal("gateway.test:4443", AnswerDialog(null, Utils.Utils.GetLastGateway));
            }
            finally
            {
                Registry.CurrentUser.DeleteSubKeyTree(vpnClientKey + "LastInputInfo");
                Registry.CurrentUser.DeleteSubKeyTree(vpnClientKey + "TestProfile");
                Utils.Utils.SetLastGateway(null);
            }
        }

        [Fact]
        public void GetLastGatewayAsksUntilAGatewayIsGiven()
        {
            Utils.Utils.SetLastGateway(null);
            // Cancelling with nothing cached gives an empty string.
            Assert.Equal("", AnswerDialog(null, Utils.Utils.GetLastGateway));
            Assert.Equal("localhost:8443", AnswerDialog("localhost:8443", Utils.Utils.GetLastGateway));
            // No dialog handler is attached here, so this call passes only if the accepted answer
            // was cached by the previous call.
            Assert.Equal("localhost:8443", Utils.Utils.GetLastGateway());
            Utils.Utils.SetLastGateway(null);
        }
    }
}
