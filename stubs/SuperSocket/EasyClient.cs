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
        private AsyncTcpSession session;
        private Action reset;
        private Action<byte[], int, int> receive;

        public event EventHandler Connected;
        public event EventHandler Closed;
        public event EventHandler<ErrorEventArgs> Error;

        public bool IsConnected
        {
            get { return session != null && session.IsConnected; }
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
            var newSession = new AsyncTcpSession();
            int closed = 0;
            newSession.DataReceived += (sender, e) => receive(e.Data, e.Offset, e.Length);
            newSession.Connected += (sender, e) =>
            {
                result.TrySetResult(true);
                Connected?.Invoke(this, e);
            };
            newSession.Error += (sender, e) =>
            {
                Error?.Invoke(this, e);
                result.TrySetResult(false);
            };
            newSession.Closed += (sender, e) =>
            {
                result.TrySetResult(false);
                // Raised once for each connection, however often it is closed.
                if (Interlocked.Exchange(ref closed, 1) == 0)
                    Closed?.Invoke(this, e);
            };
            reset();
            session = newSession;
            newSession.Connect(remoteEndPoint);
            return result.Task;
        }

        public void Send(byte[] data)
        {
            session.Send(data, 0, data.Length);
        }

        public void Close()
        {
            var current = session;
            if (current != null && current.IsConnected)
                current.Close();
        }
    }
}
