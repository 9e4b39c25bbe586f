/*
 * Runs a robot control panel that loads its settings from an XML file named after the control,
 * connects a socket client to the robot server, sends jog and absolute-move commands as
 * '#'-prefixed, semicolon-separated text lines, and shows the position the server reports back.
 * Incoming text goes from the socket event NewReceived into the ActionBlock dataBlock, is parsed
 * by ResolveData off the UI thread, and reaches the position labels through BeginInvoke.
 * superSocketClient, dataBlock and the UI delegates are created only inside
 * RobotControl_Initialize, so it has to run before any handler that sends, connects or closes.
 */
using SelvoTo.CommonLibs;
using System;
using System.Drawing;
using System.Threading.Tasks.Dataflow;
using System.Windows.Forms;

namespace FactoryControl
{
    /// <summary>
    /// 机械手控制页面
    /// </summary>
    public partial class RobotControl : UserControl
    {

        #region 机械手属性声明
        /// <summary>
        /// 机械手名称
        /// </summary>
        [System.ComponentModel.Description("机械手名称")]
        [System.ComponentModel.Category("自定义")]
        public string RobotName { get; set; } = "Robot1";

        /// <summary>
        /// 上位参数配置文件夹
        /// </summary>
        string robotSettingFolder= ".\\Config\\SystemSetting\\RobotClient\\";

        #endregion 机械手属性声明

        #region 机械手上位变量声明
        /// <summary>
        /// 初始化标志
        /// </summary>
        bool isInitialize = false;

        /// <summary>
        /// 机械手设置
        /// </summary>
        Robot.RobotSetting robotSetting = new Robot.RobotSetting();

        /// <summary>
        /// 设置文件
        /// </summary>
        private string settingFile=string.Empty;

        /// <summary>
        ///服务器客户端
        /// </summary>
        SocketClient.SuperSocketClient superSocketClient;

        /// <summary>
        ///输出行为
        /// </summary>
        Action actionClientConnected;

        /// <summary>
        ///服务器数据更新行为
        /// </summary>
        Action<RobotLocalation> updateRobotLocaltion;

        /// <summary>
        ///输出行为
        /// </summary>
        Action actionClientClosed;

        /// <summary>
        /// 客户端收到数据块
        /// </summary>
        ActionBlock<string> dataBlock;

        #endregion 机械手上位变量声明

        #region 机械手库变量声明
        /// <summary>
        /// 运动速度模式
        /// </summary>
        MotionSpeedMode motionSpeedMode;


        #endregion 机械手库变量声明

        #region 机械手窗体初始化
        /// <summary>
        /// 机械手显示页面
        /// </summary>
        public RobotControl()
        {
            // InitializeComponent has to run first because it creates the radio buttons and
            // attaches RBSpeed_CheckedChanged. Checking RBMiddleSpeed below then sets
            // motionSpeedMode to MiddleSpeed through that handler.
            InitializeComponent();

            //默认选中中速
            RBMiddleSpeed.Checked = true;           
        }

        /// <summary>
        /// 设置多语言
        /// </summary>
        public void Setlanguage()
        {
            INTLanguage();
        }

        /// <summary>
        /// 机械手初始化
        /// </summary>
        public void RobotControl_Initialize()
        {
            try
            {
                // The delegates, the data block and the socket client with its event subscriptions
                // are built once. Later calls, such as the one after the settings dialog, only
                // reload the file and reconnect, so socket events are not subscribed a second
                // time.
                if (!isInitialize) 
                {
                    #region 声明变量
                    //接收到数据行为
                    updateRobotLocaltion = new Action<RobotLocalation>((robotLocalation) => 
                    {
                        // Runs on the UI thread through BeginInvoke from ResolveData, and copies
                        // the six received strings into the labels unparsed.
                        xCurrentLocaltion.StrValue = robotLocalation.X;
                        yCurrentLocaltion.StrValue = robotLocalation.Y;
                        zCurrentLocaltion.StrValue = robotLocalation.Z;
                        uCurrentLocaltion.StrValue = robotLocalation.U;
                        vCurrentLocaltion.StrValue = robotLocalation.V;
                        wCurrentLocaltion.StrValue = robotLocalation.W;

                    });

                    //数据处理块
                    dataBlock = new ActionBlock<string>(_command => ResolveData(_command));

                    //初始化设置
                    InitSocketClient();
                    #endregion 声明变量


                    // The flag is set only after InitSocketClient returns. If setup throws, the
                    // catch below shows the message and the next call retries the whole setup.
                    isInitialize = true;
                }


                #region 初始化相关设置
                //文件名称
                settingFile = this.robotSettingFolder + this.Name + ".setting";

                //检测文件夹
                if (!System.IO.Directory.Exists(this.robotSettingFolder))
                {
                    // The file path uses the control's Name, not RobotName. A control named
                    // "RobotControl1" reads
                    // ".\Config\SystemSetting\RobotClient\RobotControl1.setting", relative to the
                    // working directory.
                    System.IO.Directory.CreateDirectory(this.robotSettingFolder);
                }

                //检查是否存在文件
                if (!System.IO.File.Exists(settingFile))
                {
                    // When the file is missing the method returns before any connect attempt, and
                    // robotSetting keeps whatever it held before.
                    MessageBox.Show(string.Format("{0}机械手配置不存在,请设置！", this.Name));
                    return;
                }


                //加载参数配置
                robotSetting = (Robot.RobotSetting)Xml_Serializer.deserialize_from_xml(settingFile, typeof(Robot.RobotSetting));

                //机械手名称
                if (robotSetting != null)
                {
                    // RobotName and the header label both take the name stored in the file. Any
                    // value set in the designer is replaced.
                    RobotName = robotSetting.Name;
                    LabRobotName.Text = robotSetting.Name;
                }


                //socket 客户端连接
                if (robotSetting != null && robotSetting.Port != 0)
                {
                    // A port of 0 counts as not configured, so no connection is tried. When a
                    // connection is already open, it is kept rather than reopened.
                    if (!superSocketClient.Client.IsConnected)
                    {
                        superSocketClient.ConnectToServer(robotSetting.IP, robotSetting.Port);
                    }                   
                }
                #endregion 初始化相关设置
            }
            catch (Exception ex)
            {
                // Errors from setup, folder creation, deserialization or connecting are shown to
                // the user here and not rethrown.
                MessageBox.Show("加载机械手操作页面失败:" + ex.Message);
            }
        }

        /// <summary>
        /// 机械手关闭
        /// </summary>
        public void RobotControl_Close()
        {
            //客户端关闭
            superSocketClient.Client.Close();
        }
        #endregion 机械手窗体初始化

        #region 机械手控件函数
        /// <summary>
        /// 机械手移动事件
        /// </summary>
        private void JogMove_Click(object sender, EventArgs e)
        {
            try
            {
                var btn = sender as FactoryButton;
                // Tag2 chooses the step source. The X, Y and Z buttons have 0 and use NumStep in
                // mm, while U, V and W have 1 and use AngleStep in degrees. The trimmed button
                // text, such as "X+" or "W-", is sent as the axis name. Pressing X+ with the
                // initial step of 1 sends "#101;<speed>;X+;1;".
                switch (btn.Tag2)
                {
                    case 0:
                        JogMove(btn.Text.Trim(), NumStep);
                        break;
                    case 1:
                        JogMove(btn.Text.Trim(), AngleStep);
                        break;
                    default:
                        break;
                }
                
            }
            catch(Exception ex)
            {
                MessageBox.Show("点动失败"+ ex.Message);
            }
        }

        /// <summary>
        /// 机械手设置
        /// </summary>
        private void BtnSetting_Click(object sender, EventArgs e)
        {
            try
            {
                Robot.Form_RobotSetting form_RobotSetting = new Robot.Form_RobotSetting();

                // The dialog is given the current settings object to edit, or a new one when the file
                // held none.
                form_RobotSetting._RobotSetting = this.robotSetting ?? new Robot.RobotSetting();

                // On OK the edited settings replace the current ones and are written to the file.
                // The connection is closed and RobotControl_Initialize runs again. Because
                // isInitialize is already true, that call only reads the file just written,
                // updates the name label and reconnects.
                DialogResult dialogResult = form_RobotSetting.ShowDialog();
                if (dialogResult == DialogResult.OK)
                {
                    //参数赋值
                    this.robotSetting = form_RobotSetting._RobotSetting;
                    this.RobotName = form_RobotSetting._RobotSetting.Name;


                    //文件夹不存在则创建
                    if (!System.IO.Directory.Exists(this.robotSettingFolder))
                    {
                        // The folder is created here as well so the XML write below has somewhere
                        // to go. That write uses settingFile, the path computed in
                        // RobotControl_Initialize.
                        System.IO.Directory.CreateDirectory(this.robotSettingFolder);
                    }

                    //写入设置文件
                    Xml_Serializer.serialize_to_xml(settingFile, this.robotSetting);

                    //关闭连接
                    superSocketClient.Client.Close();

                    //初始化
                    RobotControl_Initialize();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("机械手设置失败："+ex.Message);
            }
        }

        /// <summary>
        /// 设置旋转速度
        /// </summary>
        private void RBSpeed_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                var senderRB= (RadioButton)sender;
                // The mode is chosen by the sender's control Name, so renaming a radio button
                // means this switch must change too. The mode's integer value is later placed in
                // every command.
                switch (senderRB.Name)
                {
                    case "RBLowSpeed":
                        motionSpeedMode = MotionSpeedMode.LowSpeed;
                        break;
                    case "RBMiddleSpeed":
                        motionSpeedMode = MotionSpeedMode.MiddleSpeed;
                        break;
                    case "RBHighSpeed":
                        motionSpeedMode = MotionSpeedMode.HighSpeed;
                        break;
                    default:
                        break;
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 绝对运动
        /// </summary>
        private void BtnAbsMove_Click(object sender, EventArgs e)
        {
            try
            {
                // The target values are sent as the label strings exactly as displayed, with no
                // parsing or range check.
                AbsMove(xlocalton.StrValue,ylocalton.StrValue,zlocalton.StrValue, ulocalton.StrValue, vlocalton.StrValue, wlocalton.StrValue);

            }
            catch (Exception ex)
            {
                MessageBox.Show("点动失败" + ex.Message);
            }
        }

        /// <summary>
        /// 连接服务器
        /// </summary>
        private void BtnConnection_Click(object sender, EventArgs e)
        {
            try
            {
                if (!superSocketClient.Client.IsConnected)
                {
                    // Connects with the IP and port from the settings object last loaded or saved.
                    superSocketClient.ConnectToServer(robotSetting.IP, robotSetting.Port);                
                }
                else
                {
                    MessageBox.Show("机械手客户端已连接！");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("连接机械手服务器失败："+ex.Message);
            }
        }

        /// <summary>
        /// Lets the user edit one target-position label through a numeric editor dialog. The label
        /// is highlighted while the dialog is open, and the finally block restores its colour and
        /// closes the dialog even when an exception occurs.
        /// </summary>
        private void Tb_Click(object sender, EventArgs e)
        {
            var lab = (FactoryLabelEx)sender;

            //数字
            Form_NumberEditor frmNum = new Form_NumberEditor();

            try
            {
                lab.BackColor = Color.DeepSkyBlue;

                frmNum.numberInput.DisplayFormat = "0.0";
                frmNum.TitleText = string.Format("<font color = {0}><b>{1}</b></font>", "\"#0072BC\"", "请设置：" + lab.Tag);//文本标题
                frmNum.numberInput.Text = lab.StrValue;//输入值

                frmNum.OriginValue = lab.StrValue;
                frmNum.ShowDialog();

                // The label changes only when the dialog closes with OK. Cancelling leaves the
                // previous value.
                if (frmNum.DialogResult == DialogResult.OK)
                {
                    //新增或修改
                    lab.StrValue = frmNum.NewValue;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                lab.BackColor = Color.White;
                frmNum.Close();
            }
        }

        /// <summary>
        /// 界面多语言
        /// </summary>
        public void INTLanguage()
        {
            try
            {
            }
            catch (Exception EX)
            {
                throw new Exception("初始化语言失败" + EX.Message);
            }
        }

        #endregion 机械手控件函数

        #region 机械手函数
        /// <summary>
        /// 初始化socket 客户端
        /// </summary>
        private void InitSocketClient()
        {
            try
            {
                //socket 客户端初始化
                superSocketClient = new SocketClient.SuperSocketClient("#", "\r\n");
                // These events are raised off the UI thread, so the handlers reach the controls
                // only through BeginInvoke. The two constructor arguments match the '#' prefix and
                // CRLF ending that JogMove and AbsMove put on each command.
                superSocketClient.Client.Connected += ClientConnected;
                superSocketClient.Client.Closed += ClientClosed;
                superSocketClient.Client.Error += ClientError;

                //信息接收事件
                superSocketClient.newReceived += this.NewReceived;

                //输出连接成功
                actionClientConnected = new Action(() =>
                {
                    // The connect button is hidden while the client is connected, and the closed
                    // action below shows it again.
                    txtAll.Text = "连接服务器成功\r\n";
                    btnConnection.Visible = false;
                });

                //输出关闭连接
                actionClientClosed = new Action(() =>
                {
                    txtAll.Text = "断开服务器\r\n";
                    btnConnection.Visible = true;
                });
            }
            catch (Exception ex)
            {
                throw new Exception("socket 客户端初始化失败：" + ex.Message);
            }
        }

        /// <summary>
        /// 机械手点动
        /// </summary>
        private void JogMove(string moveAxis, NumericUpDown numericUpDown)
        {
            // The command is encoded with Encoding.Default, the system's ANSI code page. Any
            // failure is rethrown with a prefixed message for JogMove_Click to display.
            try
            {
                //水平轴移动==============#101;速度;移动的轴名;点动距离;
                string SendStr = String.Format("#101;{0};{1};{2};", ((int)motionSpeedMode).ToString(), moveAxis, numericUpDown.Value) + "\r\n";

                //发送指令
                superSocketClient.Client.Send(System.Text.Encoding.Default.GetBytes(SendStr));
            }
            catch (Exception ex)
            {
                throw new Exception("点动失败：" + ex.Message);
            }
        }

        /// <summary>
        /// 机械手执行绝对运动
        /// </summary>
        private void AbsMove(string X,string Y,string Z,string U,string V,string W)
        {
            // Example: targets X=10, Y=20 and Z, U, V, W all 0 give
            // "#102;<speed>;10;20;0;0;0;0;\r\n". Each field is sent as the label text unchanged.
            try
            {
                //绝对运动==============#102;速度;X;Y;Z;U;V;W;
                string SendStr = "#102;"+ ((int)motionSpeedMode).ToString() + ";"+X + ";"+Y + ";"+Z + ";"+U + ";"+V + ";"+W +";\r\n";

                //发送指令
                superSocketClient.Client.Send(System.Text.Encoding.Default.GetBytes(SendStr));
            }
            catch (Exception ex)
            {
                throw new Exception("点动失败：" + ex.Message);
            }
        }


        /// <summary>
        /// 数据处理
        /// </summary>
        private void ResolveData(string command)
        {
            // Runs on the ActionBlock's worker, one message at a time. Only messages whose first
            // field is "99" are handled; any other prefix is ignored. A "99" message needs at
            // least seven fields: "99;1;2;3;4;5;6" sets X=1, Y=2, Z=3, U=4, V=5 and W=6.
            var commandParas = command.Split(new char[] { ';' });
            switch (commandParas[0])
            {
                case "99":
                    //当前位置
                    var robotLocalation = new RobotLocalation(commandParas[1], commandParas[2], commandParas[3], commandParas[4], commandParas[5], commandParas[6]);
                    // BeginInvoke moves the label update onto the UI thread without waiting for
                    // it, so parsing of the next message is not held up.
                    gbRobotLocaltion.BeginInvoke(this.updateRobotLocaltion, new object[] { robotLocalation });
                    break;
            }
        }

        /// <summary>
        ///客户端新数据
        /// </summary>
        private void NewReceived(object command, EventArgs e)
        {
            // Post only queues the text and returns, which keeps the socket's receive thread from
            // waiting on parsing or UI work.
            dataBlock.Post(command.ToString());

        }

        /// <summary>
        ///服务器连接成功
        /// </summary>
        private void ClientConnected(object sender, EventArgs e)
        {

            // Raised on the socket thread, so the status text and button visibility are changed
            // through BeginInvoke.
            panelStatus.BeginInvoke(this.actionClientConnected);

        }

        /// <summary>
        ///服务器连接关闭
        /// </summary>
        private void ClientClosed(object sender, EventArgs e)
        {
            // Closes the client again before updating the status panel, which shows the connect
            // button so the user can reconnect.
            superSocketClient.Client.Close();

            panelStatus.BeginInvoke(actionClientClosed);
        }

        /// <summary>
        ///服务器连接错误
        /// </summary>
        private void ClientError(object sender, SuperSocket.ClientEngine.ErrorEventArgs e)
        {
            // Shows the socket error's message from the thread that raised the event.
            MessageBox.Show(e.Exception.Message);
        }
        #endregion 机械手函数
    }
}
