/*
 * Resolves a host name to its IP addresses and orders them by measured TCP connect time. DNSLookup
 * retries resolution, then SortBaseOnLatency probes each address in parallel through
 * GetAddressLatency, which times connections opened by SocketConnect. Lookup or probing errors in
 * SortBaseOnLatency come back as null rather than as exceptions.
 */
using Bellanex.ChatClient.Resources;
using NLog;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace Bellanex.ChatClient
{
    public static class ServerConnection
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Number of resolution attempts SortBaseOnLatency passes to DNSLookup.
        /// </summary>
        private static int RetryCount = 3;
        /// <summary>
        /// Number of connect probes per address whose times are summed into one latency.
        /// </summary>
        private static int ConnectSumCount = 2;

        public static List<IPAddress> SortBaseOnLatency(string servername, int port)
        {
            try
            {
                var ipAddresses = DNSLookup(servername, RetryCount);
                // Zero or one address needs no probing, so an empty array gives an empty list.
                if (ipAddresses.Length <= 1)
                {
                    return ipAddresses.ToList();
                }

                // Each task has a process timeout inside, using more `DegreeOfParallelism` seems will not seriously increate the delay.
                var addressLatency = new List<Tuple<IPAddress, int>>();
                // At most two addresses are probed at once, and each probe adds to the shared list
                // under the lock below.
                Parallel.ForEach(ipAddresses, new ParallelOptions
                {
                    MaxDegreeOfParallelism = 2
                },
                (address, state) =>
                {
                    if (state.ShouldExitCurrentIteration)
                    {
                        return;
                    }
                    var latency = GetAddressLatency(address, port);
                    if (latency < 0)
                    {
                        state.Stop();
                        return;
                    }
                    lock (addressLatency)
                    {
                        addressLatency.Add(Tuple.Create(address, latency));
                    }
                });

                // If any of the host query is fail, return null
                if (addressLatency.Count != ipAddresses.Length)
                {
                    return null;
                }

                // Sort all ip address by latency
                addressLatency.Sort((x, y) =>
                {
                    // Ascending by summed latency, e.g. 40 and 120 give -80, so the 40 ms address
                    // comes first.
                    return x.Item2 - y.Item2;
                });
                return addressLatency.Select(x => x.Item1).ToList();
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static int GetAddressLatency(IPAddress address, int port)
        {
            int sumDelayMS = 0;
            for (int i = 0; i < ConnectSumCount; i++)
            {
                var sw = Stopwatch.StartNew();
                // The timeout grows per probe: 5 s, then 10 s; two probes of 30 and 25 ms sum to
                // 55.
                Socket socket = SocketConnect(address, port, 5 * (i + 1));
                sw.Stop();
                if (socket == null)
                {
                    // An unreachable address gets a fixed large value that orders it after any
                    // address whose probes all succeeded.
                    return 900000;
                }
                sumDelayMS += (int)sw.ElapsedMilliseconds;
                socket.Disconnect(false);
                socket.Close();
                socket.Dispose();
            }
            return sumDelayMS;
        }

        public static Socket SocketConnect(IPAddress addr, int port, int timeoutseconds)
        {
            try
            {
                Socket sock = new Socket(SocketType.Stream, ProtocolType.Tcp);
                var result = sock.BeginConnect(addr, port, null, null);

                // The wait's return value is ignored; success is judged by Connected after the
                // timeout or completion.
                result.AsyncWaitHandle.WaitOne(timeoutseconds * 1000, true);

                if (sock.Connected)
                {
                    // EndConnect completes the asynchronous call; any exception it raises is
                    // caught below and yields null.
                    sock.EndConnect(result);
                    return sock;
                }
                else
                    return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static IPAddress[] DNSLookup(string serverAddress, int maxRetries)
        {
            int i;
            // Each failed attempt is logged and retried; a maxRetries of zero or less throws at
            // once.
            for (i = 0; i < maxRetries; i++)
            {
                try
                {
                    return Dns.GetHostAddresses(serverAddress);
                }
                catch (System.Exception ex)
                {
                    Logger.Error(ex);
                    continue;
                }
            }

            throw new DNSLookupException(string.Format(CultureInfo.InvariantCulture, Errors.DNSLookupFailed, serverAddress));
        }
    }
}
