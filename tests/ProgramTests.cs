/*
 * End-to-end test that serves four bytes from a local HttpListener and runs Main against it. A
 * background task answers exactly one request and records its protocol version. The test then
 * checks the exit code, the saved bytes and that the request arrived as HTTP/1.0. A final call
 * without a folder checks the usage exit code.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Xunit;

namespace ClientDownloader
{
    public class ProgramTests
    {
        [Fact]
        public async Task DownloadsIntoTheFolderOverHttp10()
        {
            // Binding port 0 makes the OS pick a free port, which is released for the listener to
            // reuse.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            using HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            byte[] served = { 1, 2, 3, 4 };
            Version version = null;
            // Serving runs off-thread because Main blocks on the download until the response is
            // closed.
            Task serving = Task.Run(() =>
            {
                HttpListenerContext context = listener.GetContext();
                version = context.Request.ProtocolVersion;
                context.Response.OutputStream.Write(served);
                context.Response.Close();
            });
            string folder = Directory.CreateTempSubdirectory().FullName;

            Assert.Equal(0, Program.Main(new[] { "http://127.0.0.1:" + port + "/client.zip", folder, "russian" }));
            // Awaiting surfaces server-side exceptions and ensures version has been written before
            // it is asserted.
            await serving;
            Assert.Equal(served, File.ReadAllBytes(Path.Combine(folder, "client.zip")));
            Assert.Equal(HttpVersion.Version10, version);
            // With only one argument Main returns before any request, so the listener is not
            // needed again.
            Assert.Equal(1, Program.Main(new[] { "http://127.0.0.1:" + port + "/client.zip" }));
        }
    }
}
