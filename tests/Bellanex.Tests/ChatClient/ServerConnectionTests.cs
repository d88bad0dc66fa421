using System.Linq;
using System.Net;
using System.Net.Sockets;
using Bellanex.ChatClient;
using Xunit;

namespace Bellanex.Tests
{
    public class ServerConnectionTests
    {
        [Fact]
        public void ReachableLoopbackAddressComesFirst()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                var port = ((IPEndPoint)listener.LocalEndpoint).Port;
                var sorted = ServerConnection.SortBaseOnLatency("localhost", port);
                Assert.Equal(IPAddress.Loopback, sorted.First());
                Assert.Equal(Dns.GetHostAddresses("localhost").Length, sorted.Count);

                using (var socket = ServerConnection.SocketConnect(IPAddress.Loopback, port, 5))
                {
                    Assert.True(socket.Connected);
                }
            }
            finally
            {
                listener.Stop();
            }
            Assert.Null(ServerConnection.SocketConnect(IPAddress.Loopback, LoopbackServer.FreePort(), 5));
        }
    }
}
