/*
 * Serves a setup file from a local HttpListener and checks the update prompt. The main form shows
 * it when the store holds the update flag and an MX connection at the listener's address.
 * Answering No must leave no file, while answering Yes must download the served bytes and keep the
 * form open.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace Cyronex.DataArcUI.Tests
{
    public class UpdateTests : Helper
    {
        [Fact]
        public void UpdateAsksDownloadsTheSetupAndGoesOn()
        {
            var setup = Path.GetTempPath() + "\\mxdataarch_setup.exe";
            var bytes = new byte[] { 77, 90, 1, 2, 3 };
            // A listener bound to port 0 receives a free port from the system. It is released at
            // once so that HttpListener can use the same address.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            var address = "127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();

            using (var server = new HttpListener())
            {
                server.Prefixes.Add("http://" + address + "/");
                server.Start();
                // Only one request is served. Any path other than the setup file gets 404.
                server.BeginGetContext(result =>
                {
                    var context = server.EndGetContext(result);
                    if (context.Request.Url.AbsolutePath == "/mxdataarch_setup.exe")
                    {
                        context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    }
                    else
                    {
                        context.Response.StatusCode = 404;
                    }
                    context.Response.Close();
                }, null);

                // A file left from an earlier run is removed, so the checks below see only this
                // run's download.
                File.Delete(setup);
                OnDialog(Press("No"));
                Open("flags update-ui true", "params mx_list " + address);
                Assert.False(File.Exists(setup));

                OnDialog(Press("Yes"));
                Reopen();
                Assert.Equal(bytes, File.ReadAllBytes(setup));
                Assert.True(form.Visible);
                Assert.Equal(new[] { "Data Archive UI - Update", "Data Archive UI - Update" }, dialogs);
            }
        }
    }
}
