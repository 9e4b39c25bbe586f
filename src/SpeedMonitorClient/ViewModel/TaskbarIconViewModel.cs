/*
 * Commands for the tray icon that show or hide the main window or shut the application down.
 */
using System.Windows;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using SpeedMonitorClient.View;

namespace SpeedMonitorClient.ViewModel
{
    public class TaskbarIconViewModel : ViewModelBase
    {
        public TaskbarIconViewModel()
        {
            ShowWindowCommand = new RelayCommand(ShowWindowCommandExcuted);
            ExitApplicationCommand = new RelayCommand(ExitApplicationCommandExcuted);
            HideWindowCommand = new RelayCommand(HideWindowCommandExcuted);
        }

        /// <summary>
        /// Hiding keeps the window alive, so ShowWindowCommand can bring back the same instance;
        /// the null check covers having no main window.
        /// </summary>
        private void HideWindowCommandExcuted()
        {
            if (Application.Current.MainWindow != null)
            {
                Application.Current.MainWindow.Hide();
            }
        }

        private void ExitApplicationCommandExcuted()
        {
            Application.Current.Shutdown();
        }

        /// <summary>
        /// Creates a new MainWindow when none is set, shows it, then calls Close on App.detail when
        /// that is set.
        /// </summary>
        private void ShowWindowCommandExcuted()
        {
            if (Application.Current.MainWindow == null)
            {
                Application.Current.MainWindow = new MainWindow();
            }
            Application.Current.MainWindow.Show();
            if (App.detail != null)
                App.detail.Close();
        }

        public RelayCommand ShowWindowCommand { get; private set; }
        public RelayCommand HideWindowCommand { get; private set; }
        public RelayCommand ExitApplicationCommand { get; private set; }
    }
}
