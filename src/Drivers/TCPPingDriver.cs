using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net.Sockets;

namespace NetworkDiagnosticsTool.Drivers
{
    public class TCPPingDriver
    {
        private const int ConnectTimeout = 2000;
        private readonly int _count;

        public string Host { get; }
        public int Port { get; }

        /// <summary>
        /// The round-trip time in milliseconds of each attempt made by DriveResult, null where it failed.
        /// </summary>
        public List<long?> Results { get; } = new List<long?>();

        /// <summary>
        /// A port in the address ("host:port") wins over the port argument.
        /// </summary>
        public TCPPingDriver(string address, string port, int count)
        {
            var hostAndPort = address.Split(':');
            Host = hostAndPort[0];
            if (String.IsNullOrWhiteSpace(Host))
            {
                throw new ArgumentException("No host is given.");
            }
            Port = int.Parse(hostAndPort.Length > 1 ? hostAndPort[1] : port);
            _count = count;
        }

        /// <summary>
        /// Makes the connect attempts and returns the loss percentage, 0 to 100.
        /// </summary>
        public int DriveResult()
        {
            Results.Clear();
            for (var i = 0; i < _count; i++)
            {
                Results.Add(Connect());
            }

            return Results.Count(r => r == null) * 100 / _count;
        }

        private long? Connect()
        {
            var watch = Stopwatch.StartNew();
            try
            {
                using (var client = new TcpClient())
                {
                    if (client.ConnectAsync(Host, Port).Wait(ConnectTimeout))
                    {
                        return watch.ElapsedMilliseconds;
                    }
                }
            }
            catch (Exception)
            {
                // ignored: a failed attempt
            }

            return null;
        }
    }
}
