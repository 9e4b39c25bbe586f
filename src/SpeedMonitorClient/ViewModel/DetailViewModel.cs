using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;

namespace SpeedMonitorClient.ViewModel
{
    /// <summary>
    /// The live speed of this machine's network interfaces, which the speed test samples.
    /// </summary>
    public class DetailViewModel : ViewModelBase
    {
        private List<NetworkInterface> networkInterfaces = new List<NetworkInterface>();
        private bool isRefreshing;

        /// <summary>
        /// Takes this machine's interfaces that are up and not loopback.
        /// </summary>
        public void Init()
        {
            networkInterfaces = NetworkInterface.GetAllNetworkInterfaces()
                .Where(item => item.OperationalStatus == OperationalStatus.Up && item.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .ToList();
        }

        /// <summary>
        /// Updates DownSpeed and UpSpeed once a second from the interfaces' byte counters. Only the
        /// first call starts the updates.
        /// </summary>
        public void ReFresh()
        {
            if (isRefreshing)
                return;
            isRefreshing = true;
            Task.Run(() =>
            {
                long received = BytesReceived();
                long sent = BytesSent();
                while (true)
                {
                    Thread.Sleep(1000);
                    long nowReceived = BytesReceived();
                    long nowSent = BytesSent();
                    DownSpeed = (nowReceived - received) / 1024.0;
                    UpSpeed = (nowSent - sent) / 1024.0;
                    received = nowReceived;
                    sent = nowSent;
                }
            });
        }

        private long BytesReceived()
        {
            return networkInterfaces.Sum(item => item.GetIPStatistics().BytesReceived);
        }

        private long BytesSent()
        {
            return networkInterfaces.Sum(item => item.GetIPStatistics().BytesSent);
        }

        private double downSpeed;
        /// <summary>
        /// KB/s received.
        /// </summary>
        public double DownSpeed
        {
            get { return downSpeed; }
            set { Set(ref downSpeed, value); }
        }

        private double upSpeed;
        /// <summary>
        /// KB/s sent.
        /// </summary>
        public double UpSpeed
        {
            get { return upSpeed; }
            set { Set(ref upSpeed, value); }
        }
    }
}
