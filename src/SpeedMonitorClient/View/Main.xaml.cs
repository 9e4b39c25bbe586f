using System.Windows.Controls;

namespace SpeedMonitorClient.View
{
    public partial class Main : UserControl
    {
        public Main()
        {
            // Must stay first, before any code touches elements declared in the XAML.
            InitializeComponent();
        }
    }
}
