using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace HttpDll.Tests
{
    public class DLLExportTests
    {
        [Fact]
        public void DownloadSavesTheBody()
        {
            byte[] body = new byte[3000];
            new Random(1).NextBytes(body);
            string saveFile = Path.Combine(AppContext.BaseDirectory, "saved.bin");
            Assert.Equal(0, Download(200, body, saveFile));
            Assert.Equal(body, File.ReadAllBytes(saveFile));
        }

        [Fact]
        public void NotFoundReturnsMinus12()
        {
            Assert.Equal(-12, Download(404, new byte[0], "missing.bin"));
        }

        // Answers one request on 127.0.0.1 with status and body while DLLExport downloads it.
        static int Download(int status, byte[] body, string saveFile)
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            using HttpListener listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            var served = listener.GetContextAsync().ContinueWith(t =>
            {
                t.Result.Response.StatusCode = status;
                t.Result.Response.Close(body, false);
            });
            int result = new DLLExport().HttpFileDownload(url + "file", saveFile);
            served.Wait();
            return result;
        }
    }
}
