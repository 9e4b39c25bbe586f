using DevComponents.DotNetBar;
using System.Drawing;
using System.Windows.Forms;

namespace FactoryControl
{
    partial class RobotControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RobotControl));
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.btnConnection = new DevComponents.DotNetBar.ButtonX();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.AngleStep = new System.Windows.Forms.NumericUpDown();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.RBHighSpeed = new System.Windows.Forms.RadioButton();
            this.RBMiddleSpeed = new System.Windows.Forms.RadioButton();
            this.RBLowSpeed = new System.Windows.Forms.RadioButton();
            this.NumStep = new System.Windows.Forms.NumericUpDown();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.factoryButton3 = new FactoryControl.FactoryButton();
            this.factoryButton4 = new FactoryControl.FactoryButton();
            this.factoryButton1 = new FactoryControl.FactoryButton();
            this.factoryButton2 = new FactoryControl.FactoryButton();
            this.btn_UpperW_JogBackward = new FactoryControl.FactoryButton();
            this.btn_UpperW_JogForward = new FactoryControl.FactoryButton();
            this.btn_UpperZ_JogBackward = new FactoryControl.FactoryButton();
            this.btn_UpperZ_JogForward = new FactoryControl.FactoryButton();
            this.btn_UpperX_JogBackward = new FactoryControl.FactoryButton();
            this.btn_UpperX_JogForward = new FactoryControl.FactoryButton();
            this.btn_UpperY_JogBackward = new FactoryControl.FactoryButton();
            this.btn_UpperY_JogForward = new FactoryControl.FactoryButton();
            this.gbRobotLocaltion = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.wCurrentLocaltion = new FactoryControl.FactoryLabelEx();
            this.vCurrentLocaltion = new FactoryControl.FactoryLabelEx();
            this.label3 = new System.Windows.Forms.Label();
            this.uCurrentLocaltion = new FactoryControl.FactoryLabelEx();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.zCurrentLocaltion = new FactoryControl.FactoryLabelEx();
            this.yCurrentLocaltion = new FactoryControl.FactoryLabelEx();
            this.label6 = new System.Windows.Forms.Label();
            this.xCurrentLocaltion = new FactoryControl.FactoryLabelEx();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnAbsMove = new FactoryControl.FactoryButton();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.wlocalton = new FactoryControl.FactoryLabelEx();
            this.vlocalton = new FactoryControl.FactoryLabelEx();
            this.label9 = new System.Windows.Forms.Label();
            this.ulocalton = new FactoryControl.FactoryLabelEx();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.zlocalton = new FactoryControl.FactoryLabelEx();
            this.ylocalton = new FactoryControl.FactoryLabelEx();
            this.label12 = new System.Windows.Forms.Label();
            this.xlocalton = new FactoryControl.FactoryLabelEx();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.LabRobotName = new DevComponents.DotNetBar.LabelX();
            this.BtnSetting = new DevComponents.DotNetBar.ButtonX();
            this.panelStatus = new System.Windows.Forms.Panel();
            this.txtAll = new FactoryControl.FactoryLabelEx();
            this.panelEx2.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AngleStep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumStep)).BeginInit();
            this.gbRobotLocaltion.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelEx2.Controls.Add(this.panelStatus);
            this.panelEx2.Controls.Add(this.groupBox9);
            this.panelEx2.Controls.Add(this.gbRobotLocaltion);
            this.panelEx2.Controls.Add(this.groupBox1);
            this.panelEx2.Controls.Add(this.panelEx1);
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(562, 491);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 36;
            // 
            // btnConnection
            // 
            this.btnConnection.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnConnection.BackColor = System.Drawing.Color.White;
            this.btnConnection.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnConnection.Image = ((System.Drawing.Image)(resources.GetObject("btnConnection.Image")));
            this.btnConnection.Location = new System.Drawing.Point(329, 9);
            this.btnConnection.Name = "btnConnection";
            this.btnConnection.Size = new System.Drawing.Size(31, 31);
            this.btnConnection.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnConnection.TabIndex = 29;
            this.btnConnection.Tooltip = "连接服务器";
            this.btnConnection.Click += new System.EventHandler(this.BtnConnection_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.AngleStep);
            this.groupBox9.Controls.Add(this.labelX1);
            this.groupBox9.Controls.Add(this.RBHighSpeed);
            this.groupBox9.Controls.Add(this.RBMiddleSpeed);
            this.groupBox9.Controls.Add(this.RBLowSpeed);
            this.groupBox9.Controls.Add(this.NumStep);
            this.groupBox9.Controls.Add(this.labelX7);
            this.groupBox9.Controls.Add(this.factoryButton3);
            this.groupBox9.Controls.Add(this.factoryButton4);
            this.groupBox9.Controls.Add(this.factoryButton1);
            this.groupBox9.Controls.Add(this.factoryButton2);
            this.groupBox9.Controls.Add(this.btn_UpperW_JogBackward);
            this.groupBox9.Controls.Add(this.btn_UpperW_JogForward);
            this.groupBox9.Controls.Add(this.btn_UpperZ_JogBackward);
            this.groupBox9.Controls.Add(this.btn_UpperZ_JogForward);
            this.groupBox9.Controls.Add(this.btn_UpperX_JogBackward);
            this.groupBox9.Controls.Add(this.btn_UpperX_JogForward);
            this.groupBox9.Controls.Add(this.btn_UpperY_JogBackward);
            this.groupBox9.Controls.Add(this.btn_UpperY_JogForward);
            this.groupBox9.Location = new System.Drawing.Point(3, 51);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(297, 386);
            this.groupBox9.TabIndex = 15;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "步进";
            // 
            // AngleStep
            // 
            this.AngleStep.DecimalPlaces = 2;
            this.AngleStep.Location = new System.Drawing.Point(5, 218);
            this.AngleStep.Margin = new System.Windows.Forms.Padding(2);
            this.AngleStep.Name = "AngleStep";
            this.AngleStep.Size = new System.Drawing.Size(80, 21);
            this.AngleStep.TabIndex = 29;
            this.AngleStep.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(5, 196);
            this.labelX1.Margin = new System.Windows.Forms.Padding(2);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(99, 18);
            this.labelX1.TabIndex = 28;
            this.labelX1.Text = "单步角度(°)";
            // 
            // RBHighSpeed
            // 
            this.RBHighSpeed.AutoSize = true;
            this.RBHighSpeed.Location = new System.Drawing.Point(241, 23);
            this.RBHighSpeed.Margin = new System.Windows.Forms.Padding(2);
            this.RBHighSpeed.Name = "RBHighSpeed";
            this.RBHighSpeed.Size = new System.Drawing.Size(47, 16);
            this.RBHighSpeed.TabIndex = 25;
            this.RBHighSpeed.TabStop = true;
            this.RBHighSpeed.Text = "高速";
            this.RBHighSpeed.UseVisualStyleBackColor = true;
            this.RBHighSpeed.CheckedChanged += new System.EventHandler(this.RBSpeed_CheckedChanged);
            // 
            // RBMiddleSpeed
            // 
            this.RBMiddleSpeed.AutoSize = true;
            this.RBMiddleSpeed.Location = new System.Drawing.Point(139, 23);
            this.RBMiddleSpeed.Margin = new System.Windows.Forms.Padding(2);
            this.RBMiddleSpeed.Name = "RBMiddleSpeed";
            this.RBMiddleSpeed.Size = new System.Drawing.Size(47, 16);
            this.RBMiddleSpeed.TabIndex = 26;
            this.RBMiddleSpeed.TabStop = true;
            this.RBMiddleSpeed.Text = "中速";
            this.RBMiddleSpeed.UseVisualStyleBackColor = true;
            this.RBMiddleSpeed.CheckedChanged += new System.EventHandler(this.RBSpeed_CheckedChanged);
            // 
            // RBLowSpeed
            // 
            this.RBLowSpeed.AutoSize = true;
            this.RBLowSpeed.Location = new System.Drawing.Point(13, 23);
            this.RBLowSpeed.Margin = new System.Windows.Forms.Padding(2);
            this.RBLowSpeed.Name = "RBLowSpeed";
            this.RBLowSpeed.Size = new System.Drawing.Size(47, 16);
            this.RBLowSpeed.TabIndex = 27;
            this.RBLowSpeed.TabStop = true;
            this.RBLowSpeed.Text = "低速";
            this.RBLowSpeed.UseVisualStyleBackColor = true;
            this.RBLowSpeed.CheckedChanged += new System.EventHandler(this.RBSpeed_CheckedChanged);
            // 
            // NumStep
            // 
            this.NumStep.DecimalPlaces = 2;
            this.NumStep.Location = new System.Drawing.Point(5, 83);
            this.NumStep.Margin = new System.Windows.Forms.Padding(2);
            this.NumStep.Name = "NumStep";
            this.NumStep.Size = new System.Drawing.Size(80, 21);
            this.NumStep.TabIndex = 24;
            this.NumStep.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(5, 61);
            this.labelX7.Margin = new System.Windows.Forms.Padding(2);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(99, 18);
            this.labelX7.TabIndex = 23;
            this.labelX7.Text = "单步位移(mm)";
            // 
            // factoryButton3
            // 
            this.factoryButton3.BackColor = System.Drawing.SystemColors.Control;
            this.factoryButton3.ButtonColor = new System.Drawing.Color[] {
        System.Drawing.SystemColors.Control,
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(77)))), ((int)(((byte)(59)))))};
            this.factoryButton3.DiVar = false;
            this.factoryButton3.Image = ((System.Drawing.Image)(resources.GetObject("factoryButton3.Image")));
            this.factoryButton3.ImageBool = false;
            this.factoryButton3.Location = new System.Drawing.Point(64, 321);
            this.factoryButton3.Name = "factoryButton3";
            this.factoryButton3.Size = new System.Drawing.Size(47, 53);
            this.factoryButton3.TabIndex = 22;
            this.factoryButton3.Tag2 = 1;
            this.factoryButton3.Text = "U-";
            this.factoryButton3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.factoryButton3.UseVisualStyleBackColor = false;
            this.factoryButton3.Click += new System.EventHandler(this.JogMove_Click);
            // 
            // factoryButton4
            // 
            this.factoryButton4.BackColor = System.Drawing.SystemColors.Control;
            this.factoryButton4.ButtonColor = new System.Drawing.Color[] {
        System.Drawing.SystemColors.Control,
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(77)))), ((int)(((byte)(59)))))};
            this.factoryButton4.DiVar = false;
            this.factoryButton4.Image = ((System.Drawing.Image)(resources.GetObject("factoryButton4.Image")));
            this.factoryButton4.ImageBool = false;
            this.factoryButton4.Location = new System.Drawing.Point(64, 251);
            this.factoryButton4.Name = "factoryButton4";
            this.factoryButton4.Size = new System.Drawing.Size(47, 53);
            this.factoryButton4.TabIndex = 21;
            this.factoryButton4.Tag2 = 1;
            this.factoryButton4.Text = "U+";
            this.factoryButton4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.factoryButton4.UseVisualStyleBackColor = false;
            this.factoryButton4.Click += new System.EventHandler(this.JogMove_Click);
            // 
            // factoryButton1
            // 
            this.factoryButton1.BackColor = System.Drawing.SystemColors.Control;
            this.factoryButton1.ButtonColor = new System.Drawing.Color[] {
        System.Drawing.SystemColors.Control,
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(77)))), ((int)(((byte)(59)))))};
            this.factoryButton1.DiVar = false;
            this.factoryButton1.Image = ((System.Drawing.Image)(resources.GetObject("factoryButton1.Image")));
            this.factoryButton1.ImageBool = false;
            this.factoryButton1.Location = new System.Drawing.Point(138, 321);
            this.factoryButton1.Name = "factoryButton1";
            this.factoryButton1.Size = new System.Drawing.Size(47, 53);
            this.factoryButton1.TabIndex = 20;
            this.factoryButton1.Tag2 = 1;
            this.factoryButton1.Text = "V-";
            this.factoryButton1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.factoryButton1.UseVisualStyleBackColor = false;
            this.factoryButton1.Click += new System.EventHandler(this.JogMove_Click);
            // 
            // factoryButton2
            // 
            this.factoryButton2.BackColor = System.Drawing.SystemColors.Control;
            this.factoryButton2.ButtonColor = new System.Drawing.Color[] {
        System.Drawing.SystemColors.Control,
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(77)))), ((int)(((byte)(59)))))};
            this.factoryButton2.DiVar = false;
            this.factoryButton2.Image = ((System.Drawing.Image)(resources.GetObject("factoryButton2.Image")));
            this.factoryButton2.ImageBool = false;
            this.factoryButton2.Location = new System.Drawing.Point(138, 251);
            this.factoryButton2.Name = "factoryButton2";
            this.factoryButton2.Size = new System.Drawing.Size(47, 53);
            this.factoryButton2.TabIndex = 19;
            this.factoryButton2.Tag2 = 1;
            this.factoryButton2.Text = "V+";
            this.factoryButton2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.factoryButton2.UseVisualStyleBackColor = false;
            this.factoryButton2.Click += new System.EventHandler(this.JogMove_Click);
            // 
            // btn_UpperW_JogBackward
            // 
            this.btn_UpperW_JogBackward.BackColor = System.Drawing.SystemColors.Control;
            this.btn_UpperW_JogBackward.ButtonColor = new System.Drawing.Color[] {
        System.Drawing.SystemColors.Control,
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(77)))), ((int)(((byte)(59)))))};
            this.btn_UpperW_JogBackward.DiVar = false;
            this.btn_UpperW_JogBackward.Image = ((System.Drawing.Image)(resources.GetObject("btn_UpperW_JogBackward.Image")));
            this.btn_UpperW_JogBackward.ImageBool = false;
            this.btn_UpperW_JogBackward.Location = new System.Drawing.Point(212, 321);
            this.btn_UpperW_JogBackward.Name = "btn_UpperW_JogBackward";
            this.btn_UpperW_JogBackward.Size = new System.Drawing.Size(47, 53);
            this.btn_UpperW_JogBackward.TabIndex = 15;
            this.btn_UpperW_JogBackward.Tag2 = 1;
            this.btn_UpperW_JogBackward.Text = "W-";
            this.btn_UpperW_JogBackward.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_UpperW_JogBackward.UseVisualStyleBackColor = false;
            this.btn_UpperW_JogBackward.Click += new System.EventHandler(this.JogMove_Click);
            // 
            // btn_UpperW_JogForward
            // 
            this.btn_UpperW_JogForward.BackColor = System.Drawing.SystemColors.Control;
            this.btn_UpperW_JogForward.ButtonColor = new System.Drawing.Color[] {
        System.Drawing.SystemColors.Control,
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(77)))), ((int)(((byte)(59)))))};
            this.btn_UpperW_JogForward.DiVar = false;
            this.btn_UpperW_JogForward.Image = ((System.Drawing.Image)(resources.GetObject("btn_UpperW_JogForward.Image")));
            this.btn_UpperW_JogForward.ImageBool = false;
            this.btn_UpperW_JogForward.Location = new System.Drawing.Point(212, 251);
            this.btn_UpperW_JogForward.Name = "btn_UpperW_JogForward";
            this.btn_UpperW_JogForward.Size = new System.Drawing.Size(47, 53);
            this.btn_UpperW_JogForward.TabIndex = 14;
            this.btn_UpperW_JogForward.Tag2 = 1;
            this.btn_UpperW_JogForward.Text = "W+";
            this.btn_UpperW_JogForward.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_UpperW_JogForward.UseVisualStyleBackColor = false;
            this.btn_UpperW_JogForward.Click += new System.EventHandler(this.JogMove_Click);
            // 
            // btn_UpperZ_JogBackward
            // 
            this.btn_UpperZ_JogBackward.BackColor = System.Drawing.SystemColors.Control;
            this.btn_UpperZ_JogBackward.ButtonColor = new System.Drawing.Color[] {
        System.Drawing.SystemColors.Control,
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(77)))), ((int)(((byte)(59)))))};
            this.btn_UpperZ_JogBackward.DiVar = false;
            this.btn_UpperZ_JogBackward.Image = ((System.Drawing.Image)(resources.GetObject("btn_UpperZ_JogBackward.Image")));
            this.btn_UpperZ_JogBackward.ImageBool = false;
            this.btn_UpperZ_JogBackward.Location = new System.Drawing.Point(212, 182);
            this.btn_UpperZ_JogBackward.Name = "btn_UpperZ_JogBackward";
            this.btn_UpperZ_JogBackward.Size = new System.Drawing.Size(47, 53);
            this.btn_UpperZ_JogBackward.TabIndex = 14;
            this.btn_UpperZ_JogBackward.Tag2 = 0;
            this.btn_UpperZ_JogBackward.Text = "Z-";
            this.btn_UpperZ_JogBackward.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_UpperZ_JogBackward.UseVisualStyleBackColor = false;
            this.btn_UpperZ_JogBackward.Click += new System.EventHandler(this.JogMove_Click);
            // 
            // btn_UpperZ_JogForward
            // 
            this.btn_UpperZ_JogForward.BackColor = System.Drawing.SystemColors.Control;
            this.btn_UpperZ_JogForward.ButtonColor = new System.Drawing.Color[] {
        System.Drawing.SystemColors.Control,
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(77)))), ((int)(((byte)(59)))))};
            this.btn_UpperZ_JogForward.DiVar = false;
            this.btn_UpperZ_JogForward.Image = ((System.Drawing.Image)(resources.GetObject("btn_UpperZ_JogForward.Image")));
            this.btn_UpperZ_JogForward.ImageBool = false;
            this.btn_UpperZ_JogForward.Location = new System.Drawing.Point(212, 83);
            this.btn_UpperZ_JogForward.Name = "btn_UpperZ_JogForward";
            this.btn_UpperZ_JogForward.Size = new System.Drawing.Size(47, 53);
            this.btn_UpperZ_JogForward.TabIndex = 13;
            this.btn_UpperZ_JogForward.Tag2 = 0;
            this.btn_UpperZ_JogForward.Text = "Z+";
            this.btn_UpperZ_JogForward.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_UpperZ_JogForward.UseVisualStyleBackColor = false;
            this.btn_UpperZ_JogForward.Click += new System.EventHandler(this.JogMove_Click);
            // 
            // btn_UpperX_JogBackward
            // 
            this.btn_UpperX_JogBackward.BackColor = System.Drawing.SystemColors.Control;
            this.btn_UpperX_JogBackward.ButtonColor = new System.Drawing.Color[] {
        System.Drawing.SystemColors.Control,
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(77)))), ((int)(((byte)(59)))))};
            this.btn_UpperX_JogBackward.DiVar = false;
            this.btn_UpperX_JogBackward.Image = ((System.Drawing.Image)(resources.GetObject("btn_UpperX_JogBackward.Image")));
            this.btn_UpperX_JogBackward.ImageBool = false;
            this.btn_UpperX_JogBackward.Location = new System.Drawing.Point(160, 134);
            this.btn_UpperX_JogBackward.Name = "btn_UpperX_JogBackward";
            this.btn_UpperX_JogBackward.Size = new System.Drawing.Size(47, 53);
            this.btn_UpperX_JogBackward.TabIndex = 12;
            this.btn_UpperX_JogBackward.Tag2 = 0;
            this.btn_UpperX_JogBackward.Text = "X-";
            this.btn_UpperX_JogBackward.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_UpperX_JogBackward.UseVisualStyleBackColor = false;
            this.btn_UpperX_JogBackward.Click += new System.EventHandler(this.JogMove_Click);
            // 
            // btn_UpperX_JogForward
            // 
            this.btn_UpperX_JogForward.BackColor = System.Drawing.SystemColors.Control;
            this.btn_UpperX_JogForward.ButtonColor = new System.Drawing.Color[] {
        System.Drawing.SystemColors.Control,
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(77)))), ((int)(((byte)(59)))))};
            this.btn_UpperX_JogForward.DiVar = false;
            this.btn_UpperX_JogForward.Image = ((System.Drawing.Image)(resources.GetObject("btn_UpperX_JogForward.Image")));
            this.btn_UpperX_JogForward.ImageBool = false;
            this.btn_UpperX_JogForward.Location = new System.Drawing.Point(64, 134);
            this.btn_UpperX_JogForward.Name = "btn_UpperX_JogForward";
            this.btn_UpperX_JogForward.Size = new System.Drawing.Size(47, 53);
            this.btn_UpperX_JogForward.TabIndex = 11;
            this.btn_UpperX_JogForward.Tag2 = 0;
            this.btn_UpperX_JogForward.Text = "X+";
            this.btn_UpperX_JogForward.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_UpperX_JogForward.UseVisualStyleBackColor = false;
            this.btn_UpperX_JogForward.Click += new System.EventHandler(this.JogMove_Click);
            // 
            // btn_UpperY_JogBackward
            // 
            this.btn_UpperY_JogBackward.BackColor = System.Drawing.SystemColors.Control;
            this.btn_UpperY_JogBackward.ButtonColor = new System.Drawing.Color[] {
        System.Drawing.SystemColors.Control,
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(77)))), ((int)(((byte)(59)))))};
            this.btn_UpperY_JogBackward.DiVar = false;
            this.btn_UpperY_JogBackward.Image = ((System.Drawing.Image)(resources.GetObject("btn_UpperY_JogBackward.Image")));
            this.btn_UpperY_JogBackward.ImageBool = false;
            this.btn_UpperY_JogBackward.Location = new System.Drawing.Point(112, 182);
            this.btn_UpperY_JogBackward.Name = "btn_UpperY_JogBackward";
            this.btn_UpperY_JogBackward.Size = new System.Drawing.Size(47, 53);
            this.btn_UpperY_JogBackward.TabIndex = 10;
            this.btn_UpperY_JogBackward.Tag2 = 0;
            this.btn_UpperY_JogBackward.Text = "Y-";
            this.btn_UpperY_JogBackward.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_UpperY_JogBackward.UseVisualStyleBackColor = false;
            this.btn_UpperY_JogBackward.Click += new System.EventHandler(this.JogMove_Click);
            // 
            // btn_UpperY_JogForward
            // 
            this.btn_UpperY_JogForward.BackColor = System.Drawing.SystemColors.Control;
            this.btn_UpperY_JogForward.ButtonColor = new System.Drawing.Color[] {
        System.Drawing.SystemColors.Control,
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(77)))), ((int)(((byte)(59)))))};
            this.btn_UpperY_JogForward.DiVar = false;
            this.btn_UpperY_JogForward.Image = ((System.Drawing.Image)(resources.GetObject("btn_UpperY_JogForward.Image")));
            this.btn_UpperY_JogForward.ImageBool = false;
            this.btn_UpperY_JogForward.Location = new System.Drawing.Point(112, 83);
            this.btn_UpperY_JogForward.Name = "btn_UpperY_JogForward";
            this.btn_UpperY_JogForward.Size = new System.Drawing.Size(47, 53);
            this.btn_UpperY_JogForward.TabIndex = 9;
            this.btn_UpperY_JogForward.Tag2 = 0;
            this.btn_UpperY_JogForward.Text = "Y+";
            this.btn_UpperY_JogForward.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_UpperY_JogForward.UseVisualStyleBackColor = false;
            this.btn_UpperY_JogForward.Click += new System.EventHandler(this.JogMove_Click);
            // 
            // gbRobotLocaltion
            // 
            this.gbRobotLocaltion.Controls.Add(this.label1);
            this.gbRobotLocaltion.Controls.Add(this.label2);
            this.gbRobotLocaltion.Controls.Add(this.wCurrentLocaltion);
            this.gbRobotLocaltion.Controls.Add(this.vCurrentLocaltion);
            this.gbRobotLocaltion.Controls.Add(this.label3);
            this.gbRobotLocaltion.Controls.Add(this.uCurrentLocaltion);
            this.gbRobotLocaltion.Controls.Add(this.label4);
            this.gbRobotLocaltion.Controls.Add(this.label5);
            this.gbRobotLocaltion.Controls.Add(this.zCurrentLocaltion);
            this.gbRobotLocaltion.Controls.Add(this.yCurrentLocaltion);
            this.gbRobotLocaltion.Controls.Add(this.label6);
            this.gbRobotLocaltion.Controls.Add(this.xCurrentLocaltion);
            this.gbRobotLocaltion.Location = new System.Drawing.Point(307, 51);
            this.gbRobotLocaltion.Name = "gbRobotLocaltion";
            this.gbRobotLocaltion.Size = new System.Drawing.Size(246, 158);
            this.gbRobotLocaltion.TabIndex = 24;
            this.gbRobotLocaltion.TabStop = false;
            this.gbRobotLocaltion.Text = "当前位置";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(201, 89);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 12);
            this.label1.TabIndex = 17;
            this.label1.Text = "W";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(128, 89);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(11, 12);
            this.label2.TabIndex = 15;
            this.label2.Text = "V";
            // 
            // wCurrentLocaltion
            // 
            this.wCurrentLocaltion.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.wCurrentLocaltion.BackgroundStyle.BorderBottomWidth = 1;
            this.wCurrentLocaltion.BackgroundStyle.BorderColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.wCurrentLocaltion.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.wCurrentLocaltion.BackgroundStyle.BorderLeftWidth = 1;
            this.wCurrentLocaltion.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.wCurrentLocaltion.BackgroundStyle.BorderRightWidth = 1;
            this.wCurrentLocaltion.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.wCurrentLocaltion.BackgroundStyle.BorderTopWidth = 1;
            this.wCurrentLocaltion.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wCurrentLocaltion.Location = new System.Drawing.Point(156, 107);
            this.wCurrentLocaltion.Name = "wCurrentLocaltion";
            this.wCurrentLocaltion.PreStr = "";
            this.wCurrentLocaltion.Size = new System.Drawing.Size(67, 36);
            this.wCurrentLocaltion.StrValue = "0";
            this.wCurrentLocaltion.SufStr = "°";
            this.wCurrentLocaltion.TabIndex = 16;
            this.wCurrentLocaltion.Text = "0°";
            this.wCurrentLocaltion.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // vCurrentLocaltion
            // 
            this.vCurrentLocaltion.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.vCurrentLocaltion.BackgroundStyle.BorderBottomWidth = 1;
            this.vCurrentLocaltion.BackgroundStyle.BorderColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.vCurrentLocaltion.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.vCurrentLocaltion.BackgroundStyle.BorderLeftWidth = 1;
            this.vCurrentLocaltion.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.vCurrentLocaltion.BackgroundStyle.BorderRightWidth = 1;
            this.vCurrentLocaltion.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.vCurrentLocaltion.BackgroundStyle.BorderTopWidth = 1;
            this.vCurrentLocaltion.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.vCurrentLocaltion.Location = new System.Drawing.Point(81, 107);
            this.vCurrentLocaltion.Name = "vCurrentLocaltion";
            this.vCurrentLocaltion.PreStr = "";
            this.vCurrentLocaltion.Size = new System.Drawing.Size(67, 36);
            this.vCurrentLocaltion.StrValue = "0";
            this.vCurrentLocaltion.SufStr = "°";
            this.vCurrentLocaltion.TabIndex = 14;
            this.vCurrentLocaltion.Text = "0°";
            this.vCurrentLocaltion.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(50, 89);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(11, 12);
            this.label3.TabIndex = 13;
            this.label3.Text = "U";
            // 
            // uCurrentLocaltion
            // 
            this.uCurrentLocaltion.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.uCurrentLocaltion.BackgroundStyle.BorderBottomWidth = 1;
            this.uCurrentLocaltion.BackgroundStyle.BorderColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.uCurrentLocaltion.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.uCurrentLocaltion.BackgroundStyle.BorderLeftWidth = 1;
            this.uCurrentLocaltion.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.uCurrentLocaltion.BackgroundStyle.BorderRightWidth = 1;
            this.uCurrentLocaltion.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.uCurrentLocaltion.BackgroundStyle.BorderTopWidth = 1;
            this.uCurrentLocaltion.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.uCurrentLocaltion.Location = new System.Drawing.Point(6, 107);
            this.uCurrentLocaltion.Name = "uCurrentLocaltion";
            this.uCurrentLocaltion.PreStr = "";
            this.uCurrentLocaltion.Size = new System.Drawing.Size(67, 36);
            this.uCurrentLocaltion.StrValue = "0";
            this.uCurrentLocaltion.SufStr = "°";
            this.uCurrentLocaltion.TabIndex = 12;
            this.uCurrentLocaltion.Text = "0°";
            this.uCurrentLocaltion.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(201, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(11, 12);
            this.label4.TabIndex = 11;
            this.label4.Text = "Z";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(128, 30);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(11, 12);
            this.label5.TabIndex = 3;
            this.label5.Text = "Y";
            // 
            // zCurrentLocaltion
            // 
            this.zCurrentLocaltion.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.zCurrentLocaltion.BackgroundStyle.BorderBottomWidth = 1;
            this.zCurrentLocaltion.BackgroundStyle.BorderColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.zCurrentLocaltion.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.zCurrentLocaltion.BackgroundStyle.BorderLeftWidth = 1;
            this.zCurrentLocaltion.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.zCurrentLocaltion.BackgroundStyle.BorderRightWidth = 1;
            this.zCurrentLocaltion.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.zCurrentLocaltion.BackgroundStyle.BorderTopWidth = 1;
            this.zCurrentLocaltion.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.zCurrentLocaltion.Location = new System.Drawing.Point(156, 48);
            this.zCurrentLocaltion.Name = "zCurrentLocaltion";
            this.zCurrentLocaltion.PreStr = "";
            this.zCurrentLocaltion.Size = new System.Drawing.Size(67, 36);
            this.zCurrentLocaltion.StrValue = "";
            this.zCurrentLocaltion.SufStr = "";
            this.zCurrentLocaltion.TabIndex = 10;
            this.zCurrentLocaltion.Text = "0";
            this.zCurrentLocaltion.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // yCurrentLocaltion
            // 
            this.yCurrentLocaltion.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.yCurrentLocaltion.BackgroundStyle.BorderBottomWidth = 1;
            this.yCurrentLocaltion.BackgroundStyle.BorderColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.yCurrentLocaltion.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.yCurrentLocaltion.BackgroundStyle.BorderLeftWidth = 1;
            this.yCurrentLocaltion.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.yCurrentLocaltion.BackgroundStyle.BorderRightWidth = 1;
            this.yCurrentLocaltion.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.yCurrentLocaltion.BackgroundStyle.BorderTopWidth = 1;
            this.yCurrentLocaltion.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.yCurrentLocaltion.Location = new System.Drawing.Point(81, 48);
            this.yCurrentLocaltion.Name = "yCurrentLocaltion";
            this.yCurrentLocaltion.PreStr = "";
            this.yCurrentLocaltion.Size = new System.Drawing.Size(67, 36);
            this.yCurrentLocaltion.StrValue = "";
            this.yCurrentLocaltion.SufStr = "";
            this.yCurrentLocaltion.TabIndex = 2;
            this.yCurrentLocaltion.Text = "0";
            this.yCurrentLocaltion.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(50, 30);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(11, 12);
            this.label6.TabIndex = 1;
            this.label6.Text = "X";
            // 
            // xCurrentLocaltion
            // 
            this.xCurrentLocaltion.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.xCurrentLocaltion.BackgroundStyle.BorderBottomWidth = 1;
            this.xCurrentLocaltion.BackgroundStyle.BorderColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.xCurrentLocaltion.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.xCurrentLocaltion.BackgroundStyle.BorderLeftWidth = 1;
            this.xCurrentLocaltion.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.xCurrentLocaltion.BackgroundStyle.BorderRightWidth = 1;
            this.xCurrentLocaltion.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.xCurrentLocaltion.BackgroundStyle.BorderTopWidth = 1;
            this.xCurrentLocaltion.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.xCurrentLocaltion.Location = new System.Drawing.Point(6, 48);
            this.xCurrentLocaltion.Name = "xCurrentLocaltion";
            this.xCurrentLocaltion.PreStr = "";
            this.xCurrentLocaltion.Size = new System.Drawing.Size(67, 36);
            this.xCurrentLocaltion.StrValue = "0";
            this.xCurrentLocaltion.SufStr = "";
            this.xCurrentLocaltion.TabIndex = 0;
            this.xCurrentLocaltion.Text = "0";
            this.xCurrentLocaltion.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnAbsMove);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.wlocalton);
            this.groupBox1.Controls.Add(this.vlocalton);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.ulocalton);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.zlocalton);
            this.groupBox1.Controls.Add(this.ylocalton);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.xlocalton);
            this.groupBox1.Location = new System.Drawing.Point(306, 233);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(246, 204);
            this.groupBox1.TabIndex = 25;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "目标位置";
            // 
            // btnAbsMove
            // 
            this.btnAbsMove.BackColor = System.Drawing.SystemColors.Control;
            this.btnAbsMove.ButtonColor = new System.Drawing.Color[] {
        System.Drawing.SystemColors.Control,
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(77)))), ((int)(((byte)(59)))))};
            this.btnAbsMove.DiVar = false;
            this.btnAbsMove.ImageBool = false;
            this.btnAbsMove.Location = new System.Drawing.Point(104, 156);
            this.btnAbsMove.Name = "btnAbsMove";
            this.btnAbsMove.Size = new System.Drawing.Size(119, 42);
            this.btnAbsMove.TabIndex = 18;
            this.btnAbsMove.Tag2 = 0;
            this.btnAbsMove.Text = "执行";
            this.btnAbsMove.UseVisualStyleBackColor = false;
            this.btnAbsMove.Click += new System.EventHandler(this.BtnAbsMove_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(201, 89);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(11, 12);
            this.label7.TabIndex = 17;
            this.label7.Text = "W";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(128, 89);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(11, 12);
            this.label8.TabIndex = 15;
            this.label8.Text = "V";
            // 
            // wlocalton
            // 
            this.wlocalton.BackColor = System.Drawing.Color.White;
            this.wlocalton.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.wlocalton.BackgroundStyle.BorderBottomWidth = 1;
            this.wlocalton.BackgroundStyle.BorderColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.wlocalton.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.wlocalton.BackgroundStyle.BorderLeftWidth = 1;
            this.wlocalton.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.wlocalton.BackgroundStyle.BorderRightWidth = 1;
            this.wlocalton.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.wlocalton.BackgroundStyle.BorderTopWidth = 1;
            this.wlocalton.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wlocalton.Location = new System.Drawing.Point(156, 107);
            this.wlocalton.Name = "wlocalton";
            this.wlocalton.PreStr = "";
            this.wlocalton.Size = new System.Drawing.Size(67, 36);
            this.wlocalton.StrValue = "0";
            this.wlocalton.SufStr = "°";
            this.wlocalton.TabIndex = 16;
            this.wlocalton.Text = "0°";
            this.wlocalton.TextAlignment = System.Drawing.StringAlignment.Far;
            this.wlocalton.Click += new System.EventHandler(this.Tb_Click);
            // 
            // vlocalton
            // 
            this.vlocalton.BackColor = System.Drawing.Color.White;
            this.vlocalton.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.vlocalton.BackgroundStyle.BorderBottomWidth = 1;
            this.vlocalton.BackgroundStyle.BorderColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.vlocalton.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.vlocalton.BackgroundStyle.BorderLeftWidth = 1;
            this.vlocalton.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.vlocalton.BackgroundStyle.BorderRightWidth = 1;
            this.vlocalton.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.vlocalton.BackgroundStyle.BorderTopWidth = 1;
            this.vlocalton.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.vlocalton.Location = new System.Drawing.Point(81, 107);
            this.vlocalton.Name = "vlocalton";
            this.vlocalton.PreStr = "";
            this.vlocalton.Size = new System.Drawing.Size(67, 36);
            this.vlocalton.StrValue = "0";
            this.vlocalton.SufStr = "°";
            this.vlocalton.TabIndex = 14;
            this.vlocalton.Text = "0°";
            this.vlocalton.TextAlignment = System.Drawing.StringAlignment.Far;
            this.vlocalton.Click += new System.EventHandler(this.Tb_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(50, 89);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(11, 12);
            this.label9.TabIndex = 13;
            this.label9.Text = "U";
            // 
            // ulocalton
            // 
            this.ulocalton.BackColor = System.Drawing.Color.White;
            this.ulocalton.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ulocalton.BackgroundStyle.BorderBottomWidth = 1;
            this.ulocalton.BackgroundStyle.BorderColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ulocalton.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ulocalton.BackgroundStyle.BorderLeftWidth = 1;
            this.ulocalton.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ulocalton.BackgroundStyle.BorderRightWidth = 1;
            this.ulocalton.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ulocalton.BackgroundStyle.BorderTopWidth = 1;
            this.ulocalton.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ulocalton.Location = new System.Drawing.Point(6, 107);
            this.ulocalton.Name = "ulocalton";
            this.ulocalton.PreStr = "";
            this.ulocalton.Size = new System.Drawing.Size(67, 36);
            this.ulocalton.StrValue = "0";
            this.ulocalton.SufStr = "°";
            this.ulocalton.TabIndex = 12;
            this.ulocalton.Text = "0°";
            this.ulocalton.TextAlignment = System.Drawing.StringAlignment.Far;
            this.ulocalton.Click += new System.EventHandler(this.Tb_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(201, 30);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(11, 12);
            this.label10.TabIndex = 11;
            this.label10.Text = "Z";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(128, 30);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(11, 12);
            this.label11.TabIndex = 3;
            this.label11.Text = "Y";
            // 
            // zlocalton
            // 
            this.zlocalton.BackColor = System.Drawing.Color.White;
            this.zlocalton.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.zlocalton.BackgroundStyle.BorderBottomWidth = 1;
            this.zlocalton.BackgroundStyle.BorderColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.zlocalton.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.zlocalton.BackgroundStyle.BorderLeftWidth = 1;
            this.zlocalton.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.zlocalton.BackgroundStyle.BorderRightWidth = 1;
            this.zlocalton.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.zlocalton.BackgroundStyle.BorderTopWidth = 1;
            this.zlocalton.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.zlocalton.Location = new System.Drawing.Point(156, 48);
            this.zlocalton.Name = "zlocalton";
            this.zlocalton.PreStr = "";
            this.zlocalton.Size = new System.Drawing.Size(67, 36);
            this.zlocalton.StrValue = "0";
            this.zlocalton.SufStr = "";
            this.zlocalton.TabIndex = 10;
            this.zlocalton.Text = "0";
            this.zlocalton.TextAlignment = System.Drawing.StringAlignment.Far;
            this.zlocalton.Click += new System.EventHandler(this.Tb_Click);
            // 
            // ylocalton
            // 
            this.ylocalton.BackColor = System.Drawing.Color.White;
            this.ylocalton.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ylocalton.BackgroundStyle.BorderBottomWidth = 1;
            this.ylocalton.BackgroundStyle.BorderColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ylocalton.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ylocalton.BackgroundStyle.BorderLeftWidth = 1;
            this.ylocalton.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ylocalton.BackgroundStyle.BorderRightWidth = 1;
            this.ylocalton.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ylocalton.BackgroundStyle.BorderTopWidth = 1;
            this.ylocalton.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ylocalton.Location = new System.Drawing.Point(81, 48);
            this.ylocalton.Name = "ylocalton";
            this.ylocalton.PreStr = "";
            this.ylocalton.Size = new System.Drawing.Size(67, 36);
            this.ylocalton.StrValue = "0";
            this.ylocalton.SufStr = "";
            this.ylocalton.TabIndex = 2;
            this.ylocalton.Text = "0";
            this.ylocalton.TextAlignment = System.Drawing.StringAlignment.Far;
            this.ylocalton.Click += new System.EventHandler(this.Tb_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(50, 30);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(11, 12);
            this.label12.TabIndex = 1;
            this.label12.Text = "X";
            // 
            // xlocalton
            // 
            this.xlocalton.BackColor = System.Drawing.Color.White;
            this.xlocalton.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.xlocalton.BackgroundStyle.BorderBottomWidth = 1;
            this.xlocalton.BackgroundStyle.BorderColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.xlocalton.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.xlocalton.BackgroundStyle.BorderLeftWidth = 1;
            this.xlocalton.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.xlocalton.BackgroundStyle.BorderRightWidth = 1;
            this.xlocalton.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.xlocalton.BackgroundStyle.BorderTopWidth = 1;
            this.xlocalton.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.xlocalton.Location = new System.Drawing.Point(6, 48);
            this.xlocalton.Name = "xlocalton";
            this.xlocalton.PreStr = "";
            this.xlocalton.Size = new System.Drawing.Size(67, 36);
            this.xlocalton.StrValue = "0";
            this.xlocalton.SufStr = "";
            this.xlocalton.TabIndex = 0;
            this.xlocalton.Text = "0";
            this.xlocalton.TextAlignment = System.Drawing.StringAlignment.Far;
            this.xlocalton.Click += new System.EventHandler(this.Tb_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelEx1.Controls.Add(this.LabRobotName);
            this.panelEx1.Controls.Add(this.BtnSetting);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(562, 42);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 20;
            // 
            // LabRobotName
            // 
            this.LabRobotName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabRobotName.Location = new System.Drawing.Point(12, 9);
            this.LabRobotName.Name = "LabRobotName";
            this.LabRobotName.Size = new System.Drawing.Size(112, 23);
            this.LabRobotName.TabIndex = 21;
            this.LabRobotName.Text = "机械手未定义";
            // 
            // BtnSetting
            // 
            this.BtnSetting.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnSetting.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.BtnSetting.Image = ((System.Drawing.Image)(resources.GetObject("BtnSetting.Image")));
            this.BtnSetting.Location = new System.Drawing.Point(511, 0);
            this.BtnSetting.Name = "BtnSetting";
            this.BtnSetting.Size = new System.Drawing.Size(42, 42);
            this.BtnSetting.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.BtnSetting.TabIndex = 20;
            this.BtnSetting.Tooltip = "设置";
            this.BtnSetting.Click += new System.EventHandler(this.BtnSetting_Click);
            // 
            // panelStatus
            // 
            this.panelStatus.Controls.Add(this.btnConnection);
            this.panelStatus.Controls.Add(this.txtAll);
            this.panelStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelStatus.Location = new System.Drawing.Point(0, 443);
            this.panelStatus.Name = "panelStatus";
            this.panelStatus.Size = new System.Drawing.Size(562, 48);
            this.panelStatus.TabIndex = 33;
            // 
            // txtAll
            // 
            this.txtAll.BackColor = System.Drawing.Color.White;
            this.txtAll.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAll.Location = new System.Drawing.Point(3, 7);
            this.txtAll.Name = "txtAll";
            this.txtAll.PreStr = "";
            this.txtAll.Size = new System.Drawing.Size(549, 35);
            this.txtAll.StrValue = "0";
            this.txtAll.SufStr = "%";
            this.txtAll.TabIndex = 18;
            this.txtAll.Text = "机械手未连接";
            this.txtAll.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // RobotControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelEx2);
            this.Name = "RobotControl";
            this.Size = new System.Drawing.Size(562, 491);
            this.panelEx2.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AngleStep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumStep)).EndInit();
            this.gbRobotLocaltion.ResumeLayout(false);
            this.gbRobotLocaltion.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.panelStatus.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private PanelEx panelEx2;
        private GroupBox groupBox9;
        private FactoryButton factoryButton3;
        private FactoryButton factoryButton4;
        private FactoryButton factoryButton1;
        private FactoryButton factoryButton2;
        private FactoryButton btn_UpperW_JogBackward;
        private FactoryButton btn_UpperW_JogForward;
        private FactoryButton btn_UpperZ_JogBackward;
        private FactoryButton btn_UpperZ_JogForward;
        private FactoryButton btn_UpperX_JogBackward;
        private FactoryButton btn_UpperX_JogForward;
        private FactoryButton btn_UpperY_JogBackward;
        private FactoryButton btn_UpperY_JogForward;
        private GroupBox gbRobotLocaltion;
        private Label label1;
        private Label label2;
        private FactoryLabelEx wCurrentLocaltion;
        private FactoryLabelEx vCurrentLocaltion;
        private Label label3;
        private FactoryLabelEx uCurrentLocaltion;
        private Label label4;
        private Label label5;
        private FactoryLabelEx zCurrentLocaltion;
        private FactoryLabelEx yCurrentLocaltion;
        private Label label6;
        private FactoryLabelEx xCurrentLocaltion;
        private GroupBox groupBox1;
        private FactoryButton btnAbsMove;
        private Label label7;
        private Label label8;
        private FactoryLabelEx wlocalton;
        private FactoryLabelEx vlocalton;
        private Label label9;
        private FactoryLabelEx ulocalton;
        private Label label10;
        private Label label11;
        private FactoryLabelEx zlocalton;
        private FactoryLabelEx ylocalton;
        private Label label12;
        private FactoryLabelEx xlocalton;
        private PanelEx panelEx1;
        private LabelX LabRobotName;
        private ButtonX BtnSetting;
        private NumericUpDown NumStep;
        private LabelX labelX7;
        private RadioButton RBHighSpeed;
        private RadioButton RBMiddleSpeed;
        private RadioButton RBLowSpeed;
        private NumericUpDown AngleStep;
        private LabelX labelX1;
        private FactoryLabelEx txtAll;
        private ButtonX btnConnection;
        private Panel panelStatus;
    }
}
