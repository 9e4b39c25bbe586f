// Stand-in for LiveCharts, a chart renderer that no registry serves and that is not rebuilt: the
// values a chart plots, as an observable list.
using System.Collections.ObjectModel;

namespace LiveCharts
{
    public class ChartValues<T> : ObservableCollection<T>
    {
    }
}
