// Stand-in for a speed-test server, on localhost at the port given on its command line. It answers
// GET /server with a description of itself, GET /download with a block of 1 MiB, POST /upload with
// the number of bytes it read, and GET /ip with the address it sees the caller at.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;

namespace SpeedTestServer
{
    static class Program
    {
        static readonly byte[] block = new byte[1 << 20];

        static void Main(string[] args)
        {
            new Random().NextBytes(block);
            var listener = new HttpListener();
            listener.Prefixes.Add("http://localhost:" + args[0] + "/");
            listener.Start();
            Console.WriteLine("speed-test server on http://localhost:" + args[0] + "/");
            while (true)
            {
                var context = listener.GetContext();
                Task.Run(() => Answer(context));
            }
        }

        static void Answer(HttpListenerContext context)
        {
            var request = context.Request;
            Console.WriteLine(request.HttpMethod + " " + request.Url.AbsolutePath + " from " + request.RemoteEndPoint);
            byte[] answer;
            switch (request.Url.AbsolutePath)
            {
                case "/server":
                    // One local server, at no particular place; its host is the address it was asked at.
                    answer = Encoding.UTF8.GetBytes("{\"Id\":1,\"Host\":\"" + request.Url.Authority + "\",\"Latitude\":0,\"Longitude\":0}");
                    break;
                case "/download":
                    answer = block;
                    break;
                case "/upload":
                    long count = 0;
                    int read;
                    var buffer = new byte[81920];
                    while ((read = request.InputStream.Read(buffer, 0, buffer.Length)) > 0)
                        count += read;
                    answer = Encoding.UTF8.GetBytes(count.ToString());
                    break;
                case "/ip":
                    answer = Encoding.UTF8.GetBytes(request.RemoteEndPoint.Address.ToString());
                    break;
                default:
                    context.Response.StatusCode = 404;
                    answer = new byte[0];
                    break;
            }
            try
            {
                context.Response.OutputStream.Write(answer, 0, answer.Length);
                context.Response.Close();
            }
            catch (Exception ex) when (ex is IOException || ex is HttpListenerException)
            {
                // The caller stopped its transfer.
            }
        }
    }
}
