/*
 * Runs one speed test for the main window and exposes its progress and results as bindable
 * properties. SpeedStart resets the gauges on the calling thread. On a worker it then picks a test
 * server, either cached on disk or fetched and cached, and starts four tasks that share this
 * object's fields. A measuring task runs the download phase and then the upload phase. A sampling
 * task copies the Detail locator's current speeds into the charts, a ping task records round-trip
 * times, and a watcher switches to the Detail page once both phase tokens are cancelled. IsStart
 * is set true before these tasks start and false by that watcher, and it is the condition that
 * keeps the sampling and ping loops running.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Threading;
using LiveCharts;
using Newtonsoft.Json;
using SpeedMonitorClient.Util;
using SpeedTest.Net;
using SpeedTest.Net.Enums;
using SpeedTest.Net.Models;
using Server = SpeedTest.Net.Models.Server;
using File = System.IO.File;
using Directory = System.IO.Directory;
using Environment = System.Environment;
using Path = System.IO.Path;
using CustomServer = SpeedMonitorClient.Util.CustomServer;
using SpeedMonitorClient.View;

namespace SpeedMonitorClient.ViewModel
{
    /// <summary>
    /// This class contains properties that the main View can data bind to.
    /// <para>
    /// Use the <strong>mvvminpc</strong> snippet to add bindable properties to this ViewModel.
    /// </para>
    /// <para>
    /// You can also use Blend to data bind with the tool's support.
    /// </para>
    /// <para>
    /// See http://www.galasoft.ch/mvvm
    /// </para>
    /// </summary>
    public class MainViewModel : ViewModelBase
    {
        #region Private Fields

        /// <summary>
        /// Test server for both phases, set by InitLoad. If the cache file is missing and a server
        /// remains from an earlier run, InitLoad keeps that one instead of fetching again.
        /// </summary>
        Server server;
        /// <summary>
        /// The sampling task in SpeedStart cancels this once the download chart holds more than 20
        /// points, and the measuring task once its download calls end. The measuring loop and the
        /// end watcher both poll it.
        /// </summary>
        CancellationTokenSource downSource;
        /// <summary>
        /// Cancelled either by the sampling task once the upload chart holds more than 20 points or
        /// by the measuring task after its upload calls end. The watcher treats the run as finished
        /// only when this and downSource are both cancelled.
        /// </summary>
        CancellationTokenSource upSource;

        /// <summary>
        /// Bound animation duration: 5 ms until the first SpeedStart sets it to 200 ms for the rest
        /// of the session.
        /// </summary>
        private TimeSpan animationsSpeed = TimeSpan.FromMilliseconds(5);
        private TimeSpan speedAnimation = TimeSpan.FromSeconds(1);

        /// <summary>
        /// Latest successful ping round-trip time in milliseconds, taken from
        /// PingReply.RoundtripTime.
        /// </summary>
        private long pingRelay;
        private bool isConnected;
        /// <summary>
        /// True from just after the server is chosen until the watcher sees both phases end; the
        /// sampling and ping loops run only while it holds.
        /// </summary>
        private bool isStart;
        private bool isDownRun;
        private bool isUpRun;
        /// <summary>
        /// Starts true so the idle state shows before any run; SpeedStart clears it and the watcher
        /// sets it again.
        /// </summary>
        private bool isEnd = true;
        private LinearGradientBrush selectedBrush;
        /// <summary>
        /// Download chart series in units of DownSpeed / 1024, reset to a single 0 point at each
        /// start.
        /// </summary>
        private ChartValues<double> downloadValues;
        private ChartValues<double> uploadValues;

        /// <summary>
        /// FindResource throws if a key is missing, and the "as" cast leaves the field null if the
        /// resource is not a LinearGradientBrush. This brush marks the download phase and the next
        /// one the upload phase.
        /// </summary>
        LinearGradientBrush downBrush = Application.Current.FindResource("selectBrush") as LinearGradientBrush;
        LinearGradientBrush upBrush = Application.Current.FindResource("upselectBrush") as LinearGradientBrush;
        private bool showChart;

        #endregion Private Fields

        #region Properties

        /// <summary>
        /// Initializes a new instance of the MainViewModel class.
        /// </summary>
        public MainViewModel()
        {
            StartCommand = new RelayCommand(StartCommandExcuted, false);

            GoSpeetTestCommand = new RelayCommand(GoSpeetTestCommandExcuted);
            ReStartCommand = new RelayCommand(ReStartCommandExcuted);
            MoreCommand = new RelayCommand(MoreCommandExcuted);
            HomeCommand = new RelayCommand(HomeCommandExcuted);

            // Started from the constructor, so ExternalIP fills in later on its own while the rest
            // of the view model is already usable.
            GetIp();
        }

        /// <summary>
        /// HomeCommand and GoSpeetTestCommand both replace the page with a new Main instance rather
        /// than reusing the old one.
        /// </summary>
        private void HomeCommandExcuted()
        {
            ContentPage = new Main();
        }

        private void MoreCommandExcuted()
        {
            ContentPage = new More();
        }

        /// <summary>
        /// Unlike StartCommand, a restart does not call Init or ReFresh on the Detail view model
        /// before measuring again.
        /// </summary>
        private void ReStartCommandExcuted()
        {
            ContentPage = new Main();
            // Passes false to the helper's action; ShowChart passes true to it when the chart
            // appears.
            AdsjumboActionHelper.AdsjumboAction?.Invoke(false);
            SpeedStart();
        }

        private void GoSpeetTestCommandExcuted()
        {
            ContentPage = new Main();
        }

        /// <summary>
        /// Runs on a worker thread inside SpeedStart and blocks it until a server is known,
        /// retrying every 2 seconds without a limit.
        /// </summary>
        private void InitLoad()
        {
            // Environment.SpecialFolder.Personal is the user's Documents folder on Windows; the
            // folder is created on first use.
            var directoryPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "NetSpeedTest");
            if (!Directory.Exists(directoryPath))
            {
                Directory.CreateDirectory(directoryPath);
            }

            string fileName = Path.Combine(directoryPath, "Server.dat");
            try
            {

                if (File.Exists(fileName))
                {
                    // A file holding JSON null makes bsv null, so reading bsv.Id throws, and the
                    // catch below resets server to force a fresh lookup.
                    var bsv = JsonConvert.DeserializeObject<CustomServer>(File.ReadAllText(fileName));
                    server = new Server();
                    server.Id = bsv.Id;
                    server.Host = bsv.Host;
                    server.Latitude = bsv.Latitude;
                    server.Longitude = bsv.Longitude;
                    Host = server.Host;
                }
            }
            catch (Exception)
            {
                server = null;
            }
            // Skipped when the cache loaded, or when it was missing and a server remains from an
            // earlier run.
            while (server == null)
            {
                try
                {

                    // Blocking on .Result wraps any failure in an AggregateException, which the
                    // outer catch logs before the next attempt.
                    server = SpeedTestClient.GetServer().Result;
                    CustomServer cs = new CustomServer()
                    {
                        Id = server.Id,
                        Host = server.Host,
                        Latitude = server.Latitude,
                        Longitude = server.Longitude
                    };
                    Host = server.Host;
                    Console.WriteLine(Host);

                    try
                    {
                        // A failed write only loses the cache; the test goes on with the fetched
                        // server and the next run fetches again.
                        File.WriteAllText(fileName, JsonConvert.SerializeObject(cs));
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                    }


                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }


                // Also runs after a successful fetch, so a run without a cached server waits at
                // least 2 extra seconds before IsStart turns true.
                Thread.Sleep(2000);
            }
        }

        public TimeSpan AnimationsSpeed
        {
            get { return animationsSpeed; }
            set { Set(ref animationsSpeed, value); }
        }


        /// <summary>
        /// The sampling task reads DownSpeed and UpSpeed from App.Locator.Detail, and this calls
        /// Init and ReFresh on that same object before the run starts.
        /// </summary>
        private void StartCommandExcuted()
        {
            App.Locator.Detail.Init();
            App.Locator.Detail.ReFresh();

            SpeedStart();
        }

        public RelayCommand StartCommand { get; set; }
        public RelayCommand ReStartCommand { get; set; }
        public RelayCommand GoSpeetTestCommand { get; private set; }

        public RelayCommand MoreCommand { get; set; }

        public RelayCommand HomeCommand { get; private set; }

        /// <summary>
        /// Needs to be called on the UI thread, because the resets below set bound properties
        /// directly before the worker starts.
        /// </summary>
        private void SpeedStart()
        {
            SelectedBrush = downBrush;

            IsEnd = false;
            IsConnected = true;
            // Each series restarts with one 0 point, which the 20-point limit in the sampling task
            // counts.
            DownloadValues = new ChartValues<double>() { 0 };
            UploadValues = new ChartValues<double>() { 0 };

            AnimationsSpeed = TimeSpan.FromMilliseconds(200);
            ShowValue = false;
            DownValue = 0;
            UpValue = 0;

            Task.Run(() =>
            {
                InitLoad();

                // IsStart must be true before the sampling and ping tasks start, or their while
                // (IsStart) loops would exit at once.
                Application.Current.Dispatcher.Invoke(() =>
                {
                    IsStart = true;
                });


                // Fresh sources for each run, so a previous run's cancelled tokens do not end this
                // one.
                downSource = new CancellationTokenSource();
                upSource = new CancellationTokenSource();

                // Measuring task. Cancellation is checked before each call and passed into it; a
                // call cancelled in flight ends its phase. Without cancellation a phase ends after
                // 15 download or 25 upload calls, and the phase's token is then cancelled here.
                Task.Run(async () =>
                {
                    for (int i = 0; i < 15; i++)
                    {
                        if (downSource.Token.IsCancellationRequested)
                        {
                            break;
                        }
                        try
                        {
                            await SpeedTestClient.GetDownloadSpeed(downSource.Token, server, SpeedTestUnit.mbyte);
                        }
                        catch (OperationCanceledException)
                        {
                            break;
                        }
                        // Runs after the first download call returns, so the chart and download
                        // state appear only once data is flowing.
                        if (i == 0)
                        {
                            Application.Current.Dispatcher.Invoke(() =>
                            {
                                IsDownRun = true;
                                IsUpRun = false;
                                ShowChart = true;
                                IsConnected = false;
                            });
                        }
                    }
                    // Cancels even when all 15 calls finished, because the watcher and the
                    // sampling task only learn that the phase ended from this token.
                    downSource.Cancel();
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        IsDownRun = false;
                        // Average of the sampled speeds in DownSpeed units; for example, samples
                        // 2048 and 4096 give 3072.
                        DownValue = DownValues.Sum() / DownValues.Count;
                        UpValue = 0;
                        ShowValue = false;
                    });

                    // Upload phase, the same pattern with 25 calls; a download token cancelled by
                    // the sampling task does not affect it.
                    for (int i = 0; i < 25; i++)
                    {
                        if (upSource.Token.IsCancellationRequested)
                        {
                            break;
                        }

                        try
                        {
                            await SpeedTestClient.GetUploadSpeed(upSource.Token, server, SpeedTestUnit.mbyte);
                        }
                        catch (OperationCanceledException)
                        {
                            break;
                        }
                        if (i == 0)
                        {
                            Application.Current.Dispatcher.Invoke(() =>
                            {
                                IsUpRun = true;
                                SelectedBrush = upBrush;
                            });
                        }
                    }
                    // Marks the upload phase done for the watcher, whether the loop ran out or
                    // broke on cancellation.
                    upSource.Cancel();
                });


                // Watcher task that polls every 50 ms and ends the run.
                Task.Run(() =>
                {
                    // Keeps looping while either token is still uncancelled, so it exits only
                    // after both phases are over.
                    while (!downSource.Token.IsCancellationRequested || !upSource.Token.IsCancellationRequested)
                    {
                        Thread.Sleep(50);
                    }
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        // Clearing IsStart here is what stops the sampling and ping loops and lets
                        // the sampling task write the summary values.
                        IsStart = false;
                        IsEnd = true;
                        IsUpRun = false;
                        ContentPage = new Detail();
                        ShowValue = false;
                    });
                });


                // Sampling task that lasts while IsStart holds and fills the chart and average
                // lists from the Detail locator's speeds.
                Task.Run(() =>
                {
                    bool isValue = true;
                    DownValues = new List<double>();
                    UpValues = new List<double>();
                    while (IsStart)
                    {
                        Thread.Sleep(510);
                        // Flipped on every 510 ms tick, and samples are taken only when it becomes
                        // false, so one sample is taken every other tick, about once per 1020 ms,
                        // starting with the first tick.
                        isValue = !isValue;
                        if (!isValue)
                        {
                            if (IsDownRun)
                            {
                                // The chart starts with one point, so samples are added at counts
                                // 1 to 20. When 21 points are reached, the next tick cancels the
                                // phase, which gives 20 samples at most.
                                if (DownloadValues.Count <= 20)
                                {
                                    Application.Current.Dispatcher.Invoke(() =>
                                    {
                                        // With DownSpeed 2048 the chart point is 2, DownValues
                                        // gets 2048 back, and DownValue shows 2048.
                                        ActualValue = App.Locator.Detail.DownSpeed / 1024;
                                        DownloadValues.Add(ActualValue);
                                        DownValues.Add(ActualValue * 1024);

                                        DownValue = App.Locator.Detail.DownSpeed;

                                        ShowValue = true;
                                    });
                                }
                                else
                                {
                                    // This cancellation makes the measuring task's next token
                                    // check or in-flight call end the download phase.
                                    downSource.Cancel();
                                }
                            }

                            else if (IsUpRun)
                            {
                                if (UploadValues.Count <= 20)
                                {
                                    Application.Current.Dispatcher.Invoke(() =>
                                    {
                                        ActualValue = App.Locator.Detail.UpSpeed / 1024;
                                        UploadValues.Add(ActualValue);
                                        UpValues.Add(ActualValue * 1024);

                                        UpValue = App.Locator.Detail.UpSpeed;

                                        ShowValue = true;
                                    });
                                }
                                else
                                {
                                    upSource.Cancel();
                                }
                            }
                            else
                            {
                                // Between phases, or before the first call returns, the needle is
                                // held at zero.
                                ActualValue = 0;
                            }
                        }
                    }

                    // Runs once after IsStart turns false and publishes the run's averages and
                    // maximum ping. The count checks keep an empty list from dividing by zero or
                    // calling Max on nothing.
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        ShowChart = false;
                        if (DownValues.Count > 0)
                        {
                            DownAverageValue = DownValues.Sum() / DownValues.Count;
                        }
                        if (UpValues.Count > 0)
                        {
                            UpAverageValue = UpValues.Sum() / UpValues.Count;
                        }
                        if (PingValues.Count > 0)
                        {
                            PingAverageValue = PingValues.Sum() / PingValues.Count;
                            PingMaxValue = PingValues.Max();
                        }

                        ActualValue = 0;
                    });
                });



                // Ping task that measures latency to a fixed host about once a second while
                // IsStart holds.
                Task.Run(async () =>
                {
                    Thread.Sleep(500);

                    PingValues = new List<long>();

                    Ping pingSender = new Ping();
                    PingOptions options = new PingOptions();

                    // Use the default Ttl value which is 128,
                    // but change the fragmentation behavior.
                    options.DontFragment = true;

                    // Create a buffer of 32 bytes of data to be transmitted.
                    string data = "aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa";
                    byte[] buffer = Encoding.ASCII.GetBytes(data);
                    // Timeout in milliseconds; replies slower than this come back as non-success
                    // and are not recorded.
                    int timeout = 120;
                    while (IsStart)
                    {


                        // A fixed 32-byte payload is sent each time with DontFragment set, so only
                        // the round-trip time varies between samples.
                        var reply = await pingSender.SendPingAsync("www.baidu.com.cn", timeout, buffer, options);

                        if (reply.Status == IPStatus.Success)
                        {
                            Console.WriteLine("Address: {0}", reply.Address.ToString());
                            Console.WriteLine("RoundTrip time: {0}", reply.RoundtripTime);
                            Console.WriteLine("Time to live: {0}", reply.Options.Ttl);
                            Console.WriteLine("Don't fragment: {0}", reply.Options.DontFragment);
                            Console.WriteLine("Buffer size: {0}", reply.Buffer.Length);
                            // Only successful replies reach PingValues, and that list feeds
                            // PingAverageValue and PingMaxValue in the sampling task's summary.
                            Application.Current.Dispatcher.Invoke(() =>
                            {
                                PingRelay = reply.RoundtripTime;
                                PingValues.Add(pingRelay);
                            });
                        }
                        Thread.Sleep(1000);
                    }
                    pingSender.Dispose();
                });
            });
        }


        public TimeSpan SpeedAnimation
        {
            get { return speedAnimation; }
            set { Set(ref speedAnimation, value); }
        }

        public long PingRelay
        {
            get { return pingRelay; }
            set { Set(ref pingRelay, value); }
        }

        public bool IsConnected
        {
            get
            {
                return isConnected;
            }
            set
            {
                Set(ref isConnected, value);
            }
        }

        public bool IsStart
        {
            get
            {
                return isStart;
            }
            set
            {
                Set(ref isStart, value);
            }
        }

        public bool IsDownRun
        {
            get
            {
                return isDownRun;
            }
            set
            {
                Set(ref isDownRun, value);
            }
        }

        public bool IsUpRun
        {
            get
            {
                return isUpRun;
            }
            set
            {
                Set(ref isUpRun, value);
            }
        }

        public bool IsEnd
        {
            get
            {
                return isEnd;
            }
            set
            {
                Set(ref isEnd, value);
            }
        }

        public LinearGradientBrush SelectedBrush
        {
            get
            {
                return selectedBrush;
            }
            set
            {
                Set(ref selectedBrush, value);
            }
        }

        /// <summary>
        /// Never returns null: before any run it lazily creates a series with one 0 point, the same
        /// shape SpeedStart resets it to.
        /// </summary>
        public ChartValues<double> DownloadValues
        {
            get { return downloadValues ?? (downloadValues = new ChartValues<double> { 0 }); }
            set { Set(ref downloadValues, value); }
        }

        public ChartValues<double> UploadValues
        {
            get { return uploadValues ?? (uploadValues = new ChartValues<double> { 0 }); }
            set { Set(ref uploadValues, value); }
        }

        /// <summary>
        /// Showing the chart also calls the helper's action with true; hiding it only raises the
        /// change.
        /// </summary>
        public bool ShowChart
        {
            get
            {
                return showChart;
            }
            set
            {
                Set(ref showChart, value);
                if(value)
                    AdsjumboActionHelper.AdsjumboAction?.Invoke(value);
            }
        }

        private bool showValue;
        public bool ShowValue
        {
            get
            {
                return showValue;
            }
            set
            {
                Set(ref showValue, value);
            }
        }

        double actualValue;
        public double ActualValue
        {
            get
            {
                return actualValue;
            }
            set
            {
                Set(ref actualValue, value);
            }
        }

        double downValue;
        public double DownValue
        {
            get
            {
                return downValue;
            }
            set
            {
                Set(ref downValue, value);
            }
        }

        double upValue;
        public double UpValue
        {
            get
            {
                return upValue;
            }
            set
            {
                Set(ref upValue, value);
            }
        }

        private UserControl contentPage;

        /// <summary>
        /// Lazily creates a Main page, so the bound content is never null on first read.
        /// </summary>
        public UserControl ContentPage
        {
            get
            {
                if (contentPage == null)
                {
                    contentPage = new Main();
                }
                return contentPage;
            }
            set
            {
                Set(ref contentPage, value);
            }
        }

        double upAverageValue;
        public double UpAverageValue
        {
            get
            {
                return upAverageValue;
            }
            set
            {
                Set(ref upAverageValue, value);
            }
        }

        double downAverageValue;
        public double DownAverageValue
        {
            get
            {
                return downAverageValue;
            }
            set
            {
                Set(ref downAverageValue, value);
            }
        }

        double pingAverageValue;
        public double PingAverageValue
        {
            get
            {
                return pingAverageValue;
            }
            set
            {
                Set(ref pingAverageValue, value);
            }
        }

        /// <summary>
        /// Speed samples in DownSpeed and UpSpeed units, recreated by each run's sampling task and
        /// averaged when the run ends.
        /// </summary>
        List<double> DownValues;
        List<double> UpValues;

        /// <summary>
        /// Successful round-trip times in milliseconds, recreated by each run's ping task.
        /// </summary>
        List<Int64> PingValues;

        Int64 pingMaxValue;
        public Int64 PingMaxValue
        {
            get
            {
                return pingMaxValue;
            }
            set
            {
                Set(ref pingMaxValue, value);
            }
        }

        private string host;
        public string Host
        {
            get
            {
                return host;
            }
            set
            {
                Set(ref host, value);
            }
        }
        private string externalIP;
        public string ExternalIP
        {
            get
            {
                return externalIP;
            }
            set
            {
                Set(ref externalIP, value);
            }
        }
        /// <summary>
        /// Looks up the external address on a pool thread and assigns ExternalIP through the
        /// dispatcher.
        /// </summary>
        private void GetIp()
        {
            Task.Run(() =>
            {
                var ip = SpeedTest.Net.HttpHelper.GetExternalIp();
                Application.Current.Dispatcher.Invoke(() => { ExternalIP = ip; });
            });
        }
        #endregion Properties
    }
}
