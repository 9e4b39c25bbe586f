using System.Windows;

namespace SpeedMonitorClient.View
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            // Builds the window from its XAML; code using its named elements goes after this call.
            InitializeComponent();
        }
    }
}
