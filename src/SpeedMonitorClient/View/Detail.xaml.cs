using System.Windows.Controls;

namespace SpeedMonitorClient.View
{
    public partial class Detail : UserControl
    {
        public Detail()
        {
            // InitializeComponent loads the XAML; elements named there are null before it runs.
            InitializeComponent();
        }
    }
}
