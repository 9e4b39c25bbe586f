/*
 * One test of SuperSocketClient against a loopback listener. After the connect it expects the
 * 16-byte greeting. It then sends packages framed by "!!!" and "###", first one split over two
 * writes and then two in a single write. It checks that newReceived gives each body without
 * markers and in order. Bodies come from the client's receive side, so a BlockingCollection hands
 * them to the test thread, with a 5-second wait per body.
 */
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using SocketClient;
using Xunit;

namespace FactoryControl.Tests
{
    public class SuperSocketClientTests
    {
        [Fact]
        public void SendsGreetingAndGivesEachBodyWithoutMarkers()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var client = new SuperSocketClient(null, null);
            var bodies = new BlockingCollection<string>();
            // Each body arrives as the event's sender.
            client.newReceived += (sender, e) => bodies.Add((string)sender);

            client.ConnectToServer("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
            using (var robot = listener.AcceptTcpClient())
            {
                var stream = robot.GetStream();
                // The timeout makes a missing greeting fail instead of hanging; the loop is needed
                // because one Read may return fewer bytes than asked.
                stream.ReadTimeout = 5000;
                var greeting = new byte[16];
                for (int read = 0; read < greeting.Length;)
                    read += stream.Read(greeting, read, greeting.Length - read);
                Assert.Equal("build connection", Encoding.ASCII.GetString(greeting));

                Write(stream, "!!!4");
                // The pause makes the two halves likely arrive in separate reads, so the client
                // must keep the unfinished package until its end mark comes.
                Thread.Sleep(200);
                Write(stream, "2###");
                Assert.Equal("42", Take(bodies));

                // Two packages in one read must both be given, in order.
                Write(stream, "!!!a;1###!!!b;2###");
                Assert.Equal("a;1", Take(bodies));
                Assert.Equal("b;2", Take(bodies));
            }
            client.Client.Close();
            listener.Stop();
        }

        static void Write(NetworkStream stream, string text)
        {
            var bytes = Encoding.ASCII.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }

        static string Take(BlockingCollection<string> bodies)
        {
            // TryTake waits up to 5 seconds and gives false if nothing came.
            Assert.True(bodies.TryTake(out var body, 5000), "no package came");
            return body;
        }
    }
}
