// Stand-in for the robot controller, a device that is not rebuilt: it listens on 127.0.0.1 at the
// port given on its command line, prints each command, keeps a position of six axes, and answers
// "build connection" and each command with "#99;x;y;z;u;v;w" ending in "\r\n".
using System;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace RobotServer
{
    static class Program
    {
        const string Greeting = "build connection";
        const string Axes = "XYZUVW";
        static readonly double[] position = new double[6];

        static void Main(string[] args)
        {
            var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("robot controller on " + listener.LocalEndpoint);
            while (true)
            {
                var client = listener.AcceptTcpClient();
                Task.Run(() => Serve(client));
            }
        }

        static void Serve(TcpClient client)
        {
            using (client)
            {
                var stream = client.GetStream();
                var bytes = new byte[1024];
                string received = string.Empty;
                int count;
                while ((count = stream.Read(bytes, 0, bytes.Length)) > 0)
                {
                    received += Encoding.ASCII.GetString(bytes, 0, count);
                    while (true)
                    {
                        string command;
                        int end = received.IndexOf("\r\n");
                        if (received.StartsWith(Greeting))
                        {
                            command = Greeting;
                            received = received.Substring(Greeting.Length);
                        }
                        else if (end >= 0)
                        {
                            command = received.Substring(0, end);
                            received = received.Substring(end + 2);
                        }
                        else
                            break;
                        Console.WriteLine(command);
                        string reply;
                        lock (position)
                        {
                            Execute(command.Split(';'));
                            reply = "#99;" + string.Join(";", position.Select(p => p.ToString(CultureInfo.InvariantCulture))) + "\r\n";
                        }
                        var answer = Encoding.ASCII.GetBytes(reply);
                        stream.Write(answer, 0, answer.Length);
                    }
                }
            }
        }

        /// <summary>
        /// "#101;speed;axis;step;" moves one axis by the step, backwards for an axis ending in "-";
        /// "#102;speed;x;y;z;u;v;w;" sets all six.
        /// </summary>
        static void Execute(string[] parts)
        {
            switch (parts[0])
            {
                case "#101":
                    double step = double.Parse(parts[3], CultureInfo.InvariantCulture);
                    position[Axes.IndexOf(parts[2][0])] += parts[2].EndsWith("-") ? -step : step;
                    break;
                case "#102":
                    for (int i = 0; i < 6; i++)
                        position[i] = double.Parse(parts[i + 2], CultureInfo.InvariantCulture);
                    break;
            }
        }
    }
}
