/*
 * Wraps a SuperSocket EasyClient that frames incoming data with start and end markers and raises
 * newReceived with each frame's body. The constructor builds the filter and hooks the handlers, so
 * ConnectToServer can follow it directly. A successful connect sends an ASCII greeting. Errors,
 * connects and closes are written to the console.
 */
using System;
using System.Net;
using System.Text;
using System.Windows.Forms;
using SuperSocket.ClientEngine;
using SuperSocket.ProtoBase;

namespace SocketClient
{
    public class SuperSocketClient
    {
        public EasyClient Client = null;
        public EventHandler newReceived;

        private string startFilter = "!!!";
        private string endFilter = "###";

        public SuperSocketClient(string _startFilter, string _endFilter)
        {
            // Null or empty markers keep the defaults "!!!" and "###".
            if (!string.IsNullOrEmpty(_startFilter))
                startFilter = _startFilter;
            if (!string.IsNullOrEmpty(_endFilter))
                endFilter = _endFilter;

            Client = new EasyClient();
            Client.Initialize(new ReceiveFilter(startFilter, endFilter),
                                                new Action<StringPackageInfo>(onReceived));
            Client.Error += new EventHandler<SuperSocket.ClientEngine.ErrorEventArgs>(ClientError);
            Client.Connected += ClientConnected;
            Client.Closed += ClientClosed;
        }


        public async void ConnectToServer(string ip, int port)
        {
            // IPAddress.Parse throws on a malformed address string.
            var connected = await Client.ConnectAsync(new IPEndPoint(IPAddress.Parse(ip), port));
            if (connected)
            {
                Client.Send(Encoding.ASCII.GetBytes("build connection"));
            }
        }
        void onReceived(StringPackageInfo stringPackageInfo)
        {
            if (newReceived != null)
            {
                // The body string is passed as the sender argument, so subscribers read the
                // received text by casting sender to string.
                newReceived(stringPackageInfo.Body,new EventArgs());
            }
        }

        void ClientError(object sender, SuperSocket.ClientEngine.ErrorEventArgs e)
        {
            Console.WriteLine(e.Exception.Message);
        }

        void ClientConnected(object sender, EventArgs e)
        {
            Console.WriteLine("连接成功");
        }

        void ClientClosed(object sender, EventArgs e)
        {
            Console.WriteLine("连接断开");
        }

    }
}
