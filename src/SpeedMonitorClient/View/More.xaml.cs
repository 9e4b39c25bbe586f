using System.Windows.Controls;

namespace SpeedMonitorClient.View
{
    public partial class More : UserControl
    {
        public More()
        {
            // Loads the page's XAML; a new instance is built each time a command switches pages.
            InitializeComponent();
        }
    }
}
