using System;
using System.Windows.Forms;

namespace FactoryControl.Example
{
    /// <summary>
    /// Hosts the robot page "Robot1": initialises it when shown and closes its link when closing.
    /// </summary>
    public class RobotForm : Form
    {
        public RobotForm()
        {
            Robot = new RobotControl { Name = "Robot1", Dock = DockStyle.Fill };
            ClientSize = Robot.Size;
            Text = "机械手控制";
            Controls.Add(Robot);
            Shown += (sender, e) => Robot.RobotControl_Initialize();
            FormClosing += (sender, e) => Robot.RobotControl_Close();
        }

        public RobotControl Robot { get; }

        [STAThread]
        static void Main()
        {
            Application.Run(new RobotForm());
        }
    }
}
