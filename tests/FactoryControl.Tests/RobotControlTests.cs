/*
 * Integration tests of the robot page on the example's RobotForm. xUnit builds a new instance for
 * each test, so the constructor runs before every test. It writes a Robot1.setting that points at
 * a listener on a free loopback port, shows the form, accepts the connection the page makes and
 * reads its greeting. Each test then works controls by name and checks the text the page sends or
 * shows. No message loop runs on its own, so WaitFor pumps messages while waiting, and WhenOpen
 * handles dialogs from Application.Idle. Dispose closes the form, stops the listener and deletes
 * the setting file.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using FactoryControl.Example;
using SelvoTo.CommonLibs;
using Xunit;

namespace FactoryControl.Tests
{
    /// <summary>
    /// The robot page on the example's form, against a listener on 127.0.0.1 standing for the robot.
    /// </summary>
    public class RobotControlTests : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system choose a free port, which is then written into the setting.
        /// </summary>
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        /// <summary>
        /// The path is relative to the working directory, and the page is expected to read the
        /// setting from there when it loads.
        /// </summary>
        readonly string settingFile = Path.Combine("Config", "SystemSetting", "RobotClient", "Robot1.setting");
        readonly RobotForm form = new RobotForm();
        NetworkStream robot;
        /// <summary>
        /// Holds bytes read past the last end mark, so the next ReadUntil starts from them.
        /// </summary>
        string received = string.Empty;

        public RobotControlTests()
        {
            listener.Start();
            Directory.CreateDirectory(Path.GetDirectoryName(settingFile));
            // The setting is written before form.Show, because the page is expected to connect on
            // load to the IP and Port in this file.
            Xml_Serializer.serialize_to_xml(settingFile, new Robot.RobotSetting
            {
                Name = "装配机械手",
                IP = "127.0.0.1",
                Port = ((IPEndPoint)listener.LocalEndpoint).Port
            });
            form.Show();
            // The accept runs asynchronously while WaitFor pumps messages, so the form keeps
            // handling its own messages during the connect.
            var accept = listener.AcceptTcpClientAsync();
            WaitFor(() => accept.IsCompleted);
            robot = accept.Result.GetStream();
            // The greeting carries no "\r\n", so the read stops at its last word.
            Assert.Equal("build connection", ReadUntil("connection"));
        }

        public void Dispose()
        {
            form.Close();
            listener.Stop();
            File.Delete(settingFile);
        }

        [Fact]
        public void InitialisationConnectsAndShowsTheRobotName()
        {
            // A hidden connect button is the sign that the link is up; the log is expected to hold
            // exactly one line.
            WaitFor(() => !Find<Button>("btnConnection").Visible);
            Assert.Equal("装配机械手", Find<Control>("LabRobotName").Text);
            Assert.Equal("连接服务器成功\r\n", Find<Control>("txtAll").Text);
        }

        [Fact]
        public void JogButtonsSendSpeedAxisAndStep()
        {
            // The expected speed field is 2 for high speed and 0 for low. NumStep is the step for
            // X, and AngleStep is the step for the rotary U axis.
            Find<RadioButton>("RBHighSpeed").Checked = true;
            Find<NumericUpDown>("NumStep").Value = 2.5m;
            Find<NumericUpDown>("AngleStep").Value = 0.75m;

            Find<Button>("btn_UpperX_JogForward").PerformClick();
            Assert.Equal("#101;2;X+;2.5;", ReadUntil("\r\n"));
            Find<RadioButton>("RBLowSpeed").Checked = true;
            // factoryButton3 is expected to jog U backwards.
            Find<Button>("factoryButton3").PerformClick();
            Assert.Equal("#101;0;U-;0.75;", ReadUntil("\r\n"));
        }

        [Fact]
        public void SettingsDialogSavesTheSettingAndReconnects()
        {
            // A second listener on another port: a connection arriving here proves the port typed
            // into the dialog was used.
            var controller = new TcpListener(IPAddress.Loopback, 0);
            controller.Start();
            int port = ((IPEndPoint)controller.LocalEndpoint).Port;
            // The handler is registered before the click, because a modally shown dialog would
            // keep PerformClick from returning until the dialog closes.
            WhenOpen<Robot.Form_RobotSetting>(dialog =>
            {
                dialog.Controls.Find("txtName", true)[0].Text = "焊接机械手";
                ((NumericUpDown)dialog.Controls.Find("numPort", true)[0]).Value = port;
                ((Button)dialog.Controls.Find("btnOK", true)[0]).PerformClick();
            });
            Find<Button>("BtnSetting").PerformClick();

            var accept = controller.AcceptTcpClientAsync();
            WaitFor(() => accept.IsCompleted);
            accept.Result.Close();
            controller.Stop();
            // Only the name and port were edited, so the IP is expected to stay unchanged in the
            // file read back.
            var saved = (Robot.RobotSetting)Xml_Serializer.deserialize_from_xml(settingFile, typeof(Robot.RobotSetting));
            Assert.Equal("焊接机械手", saved.Name);
            Assert.Equal("127.0.0.1", saved.IP);
            Assert.Equal(port, saved.Port);
            Assert.Equal("焊接机械手", Find<Control>("LabRobotName").Text);
        }

        [Fact]
        public void TargetEntryAndExecuteSendTheSixTargets()
        {
            // Clicking the X target label is expected to open the number editor, where 12.34 is
            // entered and later sent as 12.3.
            WhenOpen<Form_NumberEditor>(editor =>
            {
                editor.numberInput.Text = "12.34";
                ControlTests.Press(editor.numberInput, '\r');
            });
            // Labels have no PerformClick, so OnClick is raised through reflection.
            Click(Find<FactoryLabelEx>("xlocalton"));
            string[] targets = { "ylocalton", "zlocalton", "ulocalton", "vlocalton", "wlocalton" };
            string[] values = { "-2", "3", "45", "90", "180" };
            for (int i = 0; i < targets.Length; i++)
                Find<FactoryLabelEx>(targets[i]).StrValue = values[i];

            Find<Button>("btnAbsMove").PerformClick();
            // No speed button was touched in this fresh form, so the test expects the default
            // speed field 1.
            Assert.Equal("#102;1;12.3;-2;3;45;90;180;", ReadUntil("\r\n"));
        }

        [Fact]
        public void PositionPackageFillsTheCurrentPositionLabels()
        {
            Write("#99;10.5;-2;3;45;90;180\r\n");
            var w = Find<FactoryLabelEx>("wCurrentLocaltion");
            // W is the last field, so the test waits for it and then expects the other labels to
            // be set already. U, V and W are expected to carry a ° sign; X, Y and Z none.
            WaitFor(() => w.StrValue == "180");
            Assert.Equal("10.5", Find<FactoryLabelEx>("xCurrentLocaltion").Text);
            Assert.Equal("-2", Find<FactoryLabelEx>("yCurrentLocaltion").Text);
            Assert.Equal("3", Find<FactoryLabelEx>("zCurrentLocaltion").Text);
            Assert.Equal("45°", Find<FactoryLabelEx>("uCurrentLocaltion").Text);
            Assert.Equal("90°", Find<FactoryLabelEx>("vCurrentLocaltion").Text);
            Assert.Equal("180°", w.Text);
        }

        [Fact]
        public void ControllerClosingTheLinkShowsTheConnectButton()
        {
            var connect = Find<Button>("btnConnection");
            WaitFor(() => !connect.Visible);
            robot.Close();
            WaitFor(() => connect.Visible);
            // The log is expected to hold only the disconnect line, so the earlier connect line
            // must have been cleared.
            Assert.Equal("断开服务器\r\n", Find<Control>("txtAll").Text);

            connect.PerformClick();
            // The reconnect is accepted on the original listener, and the button is expected to
            // hide again.
            var accept = listener.AcceptTcpClientAsync();
            WaitFor(() => accept.IsCompleted);
            WaitFor(() => !connect.Visible);
        }

        T Find<T>(string name) where T : Control
        {
            // Searches all nested controls of the robot page and takes the first match; a missing
            // name throws.
            return (T)form.Robot.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Acts on the dialog of the given kind once it is open.
        /// </summary>
        static void WhenOpen<TForm>(Action<TForm> act) where TForm : Form
        {
            // The handler removes itself before acting, so act runs once, even if it opens or
            // closes forms that raise Idle again. Invisible forms of the type are skipped.
            EventHandler idle = null;
            idle = (sender, e) =>
            {
                var dialog = Application.OpenForms.OfType<TForm>().FirstOrDefault(form => form.Visible);
                if (dialog == null)
                    return;
                Application.Idle -= idle;
                act(dialog);
            };
            Application.Idle += idle;
        }

        static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        void Write(string text)
        {
            var bytes = Encoding.ASCII.GetBytes(text);
            robot.Write(bytes, 0, bytes.Length);
        }

        /// <summary>
        /// Reads what the page sent up to the end mark, and gives it without the mark.
        /// </summary>
        string ReadUntil(string end)
        {
            // Reads are awaited through WaitFor, so the form keeps running and can send while the
            // test waits. Example: received "#101;2;X+;2.5;\r\n#10" with end "\r\n" gives
            // "#101;2;X+;2.5;" and keeps "#10" for the next call.
            var bytes = new byte[256];
            while (!received.Contains(end))
            {
                var read = robot.ReadAsync(bytes, 0, bytes.Length);
                WaitFor(() => read.IsCompleted);
                received += Encoding.ASCII.GetString(bytes, 0, read.Result);
            }
            int at = received.IndexOf(end) + end.Length;
            string message = received.Substring(0, at);
            received = received.Substring(at);
            // Only a trailing "\r\n" is stripped, so the "connection" end stays in the message.
            return message.EndsWith("\r\n") ? message.Substring(0, message.Length - 2) : message;
        }

        /// <summary>
        /// Runs the form's messages until the condition holds.
        /// </summary>
        static void WaitFor(Func<bool> condition)
        {
            // Each wait gets 10 seconds before the assertion fails. DoEvents runs pending form
            // messages, and the short sleep keeps the loop from spinning.
            var clock = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(clock.Elapsed < TimeSpan.FromSeconds(10), "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }
}
