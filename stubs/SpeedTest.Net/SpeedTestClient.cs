// Replacement of the SpeedTest.Net library, which no registry serves. Written from its callers, it
// measures real transfers against the speed-test server whose base address the environment variable
// SPEEDTEST_SERVER_URL gives (default http://localhost:5700/), such as stubs/SpeedTestServer.
using System;
using System.Diagnostics;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using SpeedTest.Net.Enums;
using SpeedTest.Net.Models;

namespace SpeedTest.Net
{
    public static class SpeedTestClient
    {
        /// <summary>
        /// How long one call measures.
        /// </summary>
        static readonly TimeSpan Duration = TimeSpan.FromSeconds(2);

        static readonly byte[] block = new byte[1 << 20];

        /// <summary>
        /// Asks the server to describe itself.
        /// </summary>
        public static async Task<Server> GetServer()
        {
            return JsonConvert.DeserializeObject<Server>(await HttpHelper.Client.GetStringAsync(HttpHelper.BaseAddress + "server"));
        }

        public static Task<DownloadSpeed> GetDownloadSpeed(CancellationToken token, Server server, SpeedTestUnit unit)
        {
            return Measure(token, unit, async () =>
            {
                using (var response = await HttpHelper.Client.GetAsync("http://" + server.Host + "/download", token))
                {
                    return (await response.EnsureSuccessStatusCode().Content.ReadAsByteArrayAsync()).Length;
                }
            });
        }

        public static Task<DownloadSpeed> GetUploadSpeed(CancellationToken token, Server server, SpeedTestUnit unit)
        {
            return Measure(token, unit, async () =>
            {
                using (var response = await HttpHelper.Client.PostAsync("http://" + server.Host + "/upload", new ByteArrayContent(block), token))
                {
                    response.EnsureSuccessStatusCode();
                    return block.Length;
                }
            });
        }

        /// <summary>
        /// Repeats the transfer for about two seconds and gives the speed of the blocks that
        /// arrived. A cancelled token stops the transfer and gives what was measured so far.
        /// </summary>
        static async Task<DownloadSpeed> Measure(CancellationToken token, SpeedTestUnit unit, Func<Task<int>> transfer)
        {
            var clock = Stopwatch.StartNew();
            long bytes = 0;
            try
            {
                while (clock.Elapsed < Duration && !token.IsCancellationRequested)
                    bytes += await transfer();
            }
            catch (OperationCanceledException) when (token.IsCancellationRequested)
            {
            }
            return new DownloadSpeed(bytes / clock.Elapsed.TotalSeconds, unit);
        }
    }

    public static class HttpHelper
    {
        internal static readonly HttpClient Client = new HttpClient();

        internal static string BaseAddress
        {
            get { return Environment.GetEnvironmentVariable("SPEEDTEST_SERVER_URL") ?? "http://localhost:5700/"; }
        }

        /// <summary>
        /// The address the server sees this machine at.
        /// </summary>
        public static string GetExternalIp()
        {
            return Client.GetStringAsync(BaseAddress + "ip").Result;
        }
    }
}

namespace SpeedTest.Net.Enums
{
    public enum SpeedTestUnit
    {
        /// <summary>
        /// Megabytes a second.
        /// </summary>
        mbyte
    }
}

namespace SpeedTest.Net.Models
{
    public class Server
    {
        public int Id { get; set; }
        public string Host { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }

    /// <summary>
    /// A measured speed, in Unit.
    /// </summary>
    public class DownloadSpeed
    {
        public DownloadSpeed(double bytesPerSecond, SpeedTestUnit unit)
        {
            Speed = bytesPerSecond / (1024 * 1024);
            Unit = unit;
        }

        public double Speed { get; }
        public SpeedTestUnit Unit { get; }
    }
}
