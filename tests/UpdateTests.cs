/*
 * Points the update check at a local port and tests FindOnline in three cases: no server
 * answering, a served "14" and a served "13".
 */
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Windows_Cytevex_1.Properties;
using Windows_Cytevex_1.Updates;
using Xunit;

namespace Windows_Cytevex_1.Tests
{
    public class UpdateTests
    {
        /// <summary>
        /// Answers one request on a continuation while FindOnline runs on this thread.
        /// served.Result waits until the reply has been sent and then confirms the requested path.
        /// </summary>
        static bool FindOnlineWhileServing(HttpListener listener, string version)
        {
            Task<string> served = listener.GetContextAsync().ContinueWith(request =>
            {
                byte[] body = Encoding.UTF8.GetBytes(version);
                request.Result.Response.OutputStream.Write(body, 0, body.Length);
                request.Result.Response.Close();
                return request.Result.Request.Url.AbsolutePath;
            });
            bool found = Update_API.FindOnline();
            Assert.Equal("/app/latest_version.txt", served.Result);
            return found;
        }

        [Fact]
        public void FindOnlineReportsOnlyAnotherServedVersion()
        {
            // Port 0 lets the system pick a free port. Stopping the probe leaves nothing
            // listening, so the first check meets a refused connection and must return false.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // UpdateServer has no setter, so the indexer sets the value in memory only.
            Settings.Default["UpdateServer"] = "http://127.0.0.1:" + port + "/";

            Assert.False(Update_API.FindOnline());

            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
                listener.Start();
                Assert.True(FindOnlineWhileServing(listener, "14"));
                // With the same server, "14" must count as an update and "13" must not.
                Assert.False(FindOnlineWhileServing(listener, "13"));
            }
        }
    }
}
