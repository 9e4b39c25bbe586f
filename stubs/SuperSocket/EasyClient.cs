// Replacement of SuperSocket.ClientEngine's EasyClient, which no registry serves; the socket work is
// handed to AsyncTcpSession of the served SuperSocket.ClientEngine.Core package. Written from its
// callers.
using System;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using SuperSocket.ProtoBase;

namespace SuperSocket.ClientEngine
{
    public class EasyClient
    {
        private Connection connection;
        private Action reset;
        private Action<byte[], int, int> receive;

        public event EventHandler Connected;
        public event EventHandler Closed;
        public event EventHandler<ErrorEventArgs> Error;

        public bool IsConnected
        {
            get
            {
                var current = connection;
                return current != null && current.Closed == 0 && current.Session.IsConnected;
            }
        }

        public void Initialize<TPackageInfo>(BeginEndMarkReceiveFilter<TPackageInfo> receiveFilter, Action<TPackageInfo> handler)
        {
            reset = receiveFilter.Reset;
            receive = (data, offset, length) =>
            {
                foreach (var package in receiveFilter.Filter(data, offset, length))
                    handler(package);
            };
        }

        /// <summary>
        /// Gives true once connected; false, with Error raised, when the connect fails.
        /// </summary>
        public Task<bool> ConnectAsync(EndPoint remoteEndPoint)
        {
            var result = new TaskCompletionSource<bool>();
            var current = new Connection();
            current.Session.DataReceived += (sender, e) => receive(e.Data, e.Offset, e.Length);
            current.Session.Connected += (sender, e) =>
            {
                result.TrySetResult(true);
                Connected?.Invoke(this, e);
            };
            current.Session.Error += (sender, e) =>
            {
                // Closing the link cuts its pending receive, which is no error.
                if (current.Closed == 1)
                    return;
                Error?.Invoke(this, e);
                result.TrySetResult(false);
            };
            current.Session.Closed += (sender, e) =>
            {
                result.TrySetResult(false);
                // Raised once for each connection, however often it is closed.
                if (Interlocked.Exchange(ref current.Closed, 1) == 0)
                    Closed?.Invoke(this, e);
            };
            reset();
            connection = current;
            current.Session.Connect(remoteEndPoint);
            return result.Task;
        }

        public void Send(byte[] data)
        {
            connection.Session.Send(data, 0, data.Length);
        }

        /// <summary>
        /// Closes the link, if one is up, and raises Closed before it returns, so a connect that
        /// follows reports after it.
        /// </summary>
        public void Close()
        {
            var current = connection;
            if (current == null || !current.Session.IsConnected || Interlocked.Exchange(ref current.Closed, 1) == 1)
                return;
            current.Session.Close();
            Closed?.Invoke(this, EventArgs.Empty);
        }

        private class Connection
        {
            public readonly AsyncTcpSession Session = new AsyncTcpSession();
            public int Closed;
        }
    }
}
