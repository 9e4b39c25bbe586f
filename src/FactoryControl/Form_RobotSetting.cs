using DevComponents.DotNetBar.Metro;
using System;
using System.Windows.Forms;

namespace Robot
{
    /// <summary>
    /// 机械手设置窗体: shows the _RobotSetting it is given; OK writes the edited name, IP and port
    /// back into it and closes with DialogResult.OK, while Cancel changes nothing.
    /// </summary>
    public class Form_RobotSetting : MetroForm
    {
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX labName;
        private DevComponents.DotNetBar.LabelX labIP;
        private DevComponents.DotNetBar.LabelX labPort;
        private TextBox txtName;
        private TextBox txtIP;
        private NumericUpDown numPort;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private System.ComponentModel.IContainer components = null;

        public Form_RobotSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 机械手设置
        /// </summary>
        public RobotSetting _RobotSetting { get; set; } = new RobotSetting();

        /// <summary>
        /// NumericUpDown here allows only 0 to 65535, and setting Value outside that range throws,
        /// so Port must already lie within it.
        /// </summary>
        private void Form_RobotSetting_Load(object sender, EventArgs e)
        {
            txtName.Text = _RobotSetting.Name;
            txtIP.Text = _RobotSetting.IP;
            numPort.Value = _RobotSetting.Port;
        }

        /// <summary>
        /// Edits the RobotSetting object in place, so the caller's reference sees the new values.
        /// </summary>
        private void BtnOK_Click(object sender, EventArgs e)
        {
            _RobotSetting.Name = txtName.Text.Trim();
            _RobotSetting.IP = txtIP.Text.Trim();
            _RobotSetting.Port = (int)numPort.Value;
            this.DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AcceptButton and CancelButton make Enter run BtnOK_Click and Esc close with Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.labName = new DevComponents.DotNetBar.LabelX();
            this.labIP = new DevComponents.DotNetBar.LabelX();
            this.labPort = new DevComponents.DotNetBar.LabelX();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtIP = new System.Windows.Forms.TextBox();
            this.numPort = new System.Windows.Forms.NumericUpDown();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPort)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.labName);
            this.panelEx1.Controls.Add(this.txtName);
            this.panelEx1.Controls.Add(this.labIP);
            this.panelEx1.Controls.Add(this.txtIP);
            this.panelEx1.Controls.Add(this.labPort);
            this.panelEx1.Controls.Add(this.numPort);
            this.panelEx1.Controls.Add(this.btnOK);
            this.panelEx1.Controls.Add(this.btnCancel);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            // 
            // labName
            // 
            this.labName.Location = new System.Drawing.Point(13, 20);
            this.labName.Name = "labName";
            this.labName.Size = new System.Drawing.Size(90, 26);
            this.labName.Text = "机械手名称";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(110, 20);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(200, 26);
            this.txtName.TabIndex = 0;
            // 
            // labIP
            // 
            this.labIP.Location = new System.Drawing.Point(13, 60);
            this.labIP.Name = "labIP";
            this.labIP.Size = new System.Drawing.Size(90, 26);
            this.labIP.Text = "服务器IP";
            // 
            // txtIP
            // 
            this.txtIP.Location = new System.Drawing.Point(110, 60);
            this.txtIP.Name = "txtIP";
            this.txtIP.Size = new System.Drawing.Size(200, 26);
            this.txtIP.TabIndex = 1;
            // 
            // labPort
            // 
            this.labPort.Location = new System.Drawing.Point(13, 100);
            this.labPort.Name = "labPort";
            this.labPort.Size = new System.Drawing.Size(90, 26);
            this.labPort.Text = "服务器端口";
            // 
            // numPort
            // 
            this.numPort.Location = new System.Drawing.Point(110, 100);
            this.numPort.Maximum = new decimal(65535);
            this.numPort.Name = "numPort";
            this.numPort.Size = new System.Drawing.Size(200, 26);
            this.numPort.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(110, 145);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(95, 32);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(215, 145);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 32);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            // 
            // Form_RobotSetting
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(330, 195);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_RobotSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TitleText = "<font color=\"#0072BC\"><b>机械手设置</b></font>";
            this.Load += new System.EventHandler(this.Form_RobotSetting_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPort)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
