/*
 * Runs Web.Upit and Web.Odgovor against a local HttpListener on a free loopback port, checking
 * that the request arrives with its method, content type and body intact and that the reply comes
 * back unchanged, and that Upit itself fails when nothing listens.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace Altetro.Tests
{
    public class WebTests
    {
        /// <summary>
        /// Binding to port 0 lets the system pick a free port, which is released at once, so
        /// another process could take it before the test binds it.
        /// </summary>
        static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        [Fact]
        public async Task UpitSendsTheBodyAndOdgovorReturnsTheReply()
        {
            string url = "http://127.0.0.1:" + FreePort() + "/";
            var listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            try
            {
                // Plays the licence server, which always refuses: its expiry date is long past.
                const string reply = "2000-01-01";
                // Serves exactly one request on a worker thread, recording method, content type
                // and body before replying.
                Task<string[]> server = Task.Run(() =>
                {
                    HttpListenerContext context = listener.GetContext();
                    string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    var got = new[] { context.Request.HttpMethod, context.Request.ContentType, body };
                    byte[] bytes = Encoding.UTF8.GetBytes(reply);
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    context.Response.Close();
                    return got;
                });

                const string sent = "računalo;1;2;3";
                WebRequest request = Web.Upit(url, sent);
                Assert.Equal(reply, Web.Odgovor(request));
                string[] received = await server;
                // Method and content type come from StringTable, so a failure must not print them.
                Assert.True(received[0] == request.Method && received[1] == request.ContentType);
                Assert.Equal(sent, received[2]);
            }
            finally
            {
                listener.Close();
            }
        }

        [Fact]
        public void UpitToAClosedPortThrowsWebException()
        {
            // Nothing listens on the freshly released port, so the connection is refused during
            // Upit rather than later in Odgovor.
            Assert.Throws<WebException>(() => Web.Upit("http://127.0.0.1:" + FreePort() + "/", "x"));
        }
    }
}
