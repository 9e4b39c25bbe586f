using System.Windows;
using SpeedMonitorClient.ViewModel;

namespace SpeedMonitorClient
{
    /// <summary>
    /// Starts the main window and the tray icon; the program runs until the tray icon's exit.
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// The window that showing the main window from the tray icon closes.
        /// </summary>
        public static Window detail;

        private System.Windows.Forms.NotifyIcon taskbarIcon;

        public static ViewModelLocator Locator
        {
            get { return (ViewModelLocator)Current.Resources["Locator"]; }
        }

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);

            // No tray package is served, so the tray icon is Windows Forms' own.
            var commands = Locator.TaskbarIcon;
            var menu = new System.Windows.Forms.ContextMenuStrip();
            menu.Items.Add("Show", null, (sender, args) => commands.ShowWindowCommand.Execute(null));
            menu.Items.Add("Hide", null, (sender, args) => commands.HideWindowCommand.Execute(null));
            menu.Items.Add("Exit", null, (sender, args) => commands.ExitApplicationCommand.Execute(null));
            taskbarIcon = new System.Windows.Forms.NotifyIcon
            {
                Icon = System.Drawing.SystemIcons.Application,
                Text = "SpeedMonitorClient",
                ContextMenuStrip = menu,
                Visible = true
            };
            taskbarIcon.DoubleClick += (sender, args) => commands.ShowWindowCommand.Execute(null);
        }

        protected override void OnExit(ExitEventArgs e)
        {
            taskbarIcon.Dispose();
            base.OnExit(e);
        }
    }
}
