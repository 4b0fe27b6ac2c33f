/*
 * Checks that TCPPingDriver reports the share of failed connection tries as a percentage, with
 * four tries per run. An open loopback port gives 0 and four recorded times; a port whose listener
 * was stopped gives 100. A port inside the address overrides the separate port argument, and an
 * address with no host is rejected.
 */
using NetworkDiagnosticsTool.Drivers;
using System;
using Xunit;

namespace NetworkDiagnosticsTool.Tests
{
    public class TCPPingDriverTests
    {
        [Fact]
        public void DriveResultIsTheLossPercentage()
        {
            var listener = Gui.Listen(out var open);
            // The listener is stopped straight away, so only its now-closed port number is kept.
            Gui.Listen(out var closed).Stop();
            try
            {
                var driver = new TCPPingDriver("127.0.0.1", open.ToString(), 4);
                Assert.Equal(0, driver.DriveResult());
                Assert.Equal(4, driver.Results.FindAll(time => time != null).Count);
                Assert.Equal(100, new TCPPingDriver("127.0.0.1", closed.ToString(), 4).DriveResult());
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void TheAddressOwnPortWinsAndAHostIsNeeded()
        {
            var listener = Gui.Listen(out var open);
            Gui.Listen(out var closed).Stop();
            try
            {
                // Succeeds only if the open port from the address is used instead of the closed
                // port argument.
                Assert.Equal(0, new TCPPingDriver("127.0.0.1:" + open, closed.ToString(), 4).DriveResult());
                Assert.Throws<ArgumentException>(() => new TCPPingDriver(":" + open, "443", 4));
            }
            finally
            {
                listener.Stop();
            }
        }
    }
}
