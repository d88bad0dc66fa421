using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Bellanex.ChatClient;
using Bellanex.Interfaces;

namespace Bellanex.Tests
{
    /// <summary>
    /// An HTTP server on 127.0.0.1 that records each request and answers through the given function.
    /// </summary>
    internal sealed class LoopbackServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly Func<string, string, (int Status, byte[] Body)> respond;
        public readonly ConcurrentQueue<(string Path, string AppId, string Body)> Requests = new ConcurrentQueue<(string, string, string)>();
        public string Url { get; }

        public LoopbackServer(Func<string, string, (int Status, byte[] Body)> respond)
        {
            this.respond = respond;
            Url = "http://127.0.0.1:" + FreePort();
            listener.Prefixes.Add(Url + "/");
            listener.Start();
            Task.Run(Serve);
        }

        public static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        private async Task Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try { context = await listener.GetContextAsync(); }
                catch (Exception) { return; }
                string body;
                using (var reader = new StreamReader(context.Request.InputStream)) { body = reader.ReadToEnd(); }
                var path = context.Request.Url.AbsolutePath;
                Requests.Enqueue((path, context.Request.Headers["AppId"], body));
                var (status, data) = respond(path, body);
                context.Response.StatusCode = status;
                context.Response.OutputStream.Write(data, 0, data.Length);
                context.Response.Close();
            }
        }

        public void Dispose() => listener.Close();
    }

    internal sealed class TestPlatform : IPlatformInfo
    {
        private readonly string config;
        public string Root { get; } = Directory.CreateTempSubdirectory("bellanex").FullName;

        public TestPlatform(string config = null) { this.config = config; }

        public string GetClientConfig() => config;
        public string GetRootFolder() => Root;
        public ClientDeviceInfo GetClientDeviceInfo() => new ClientDeviceInfo();
    }
}
