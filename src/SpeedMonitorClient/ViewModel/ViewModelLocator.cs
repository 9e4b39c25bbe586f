using GalaSoft.MvvmLight.Ioc;

namespace SpeedMonitorClient.ViewModel
{
    /// <summary>
    /// Holds the one instance of each view model, for the views and App.Locator.
    /// </summary>
    public class ViewModelLocator
    {
        public ViewModelLocator()
        {
            SimpleIoc.Default.Register<MainViewModel>();
            SimpleIoc.Default.Register<MoreViewModel>();
            SimpleIoc.Default.Register<TaskbarIconViewModel>();
            SimpleIoc.Default.Register<DetailViewModel>();
        }

        public MainViewModel Main
        {
            get { return SimpleIoc.Default.GetInstance<MainViewModel>(); }
        }

        public MoreViewModel More
        {
            get { return SimpleIoc.Default.GetInstance<MoreViewModel>(); }
        }

        public TaskbarIconViewModel TaskbarIcon
        {
            get { return SimpleIoc.Default.GetInstance<TaskbarIconViewModel>(); }
        }

        public DetailViewModel Detail
        {
            get { return SimpleIoc.Default.GetInstance<DetailViewModel>(); }
        }
    }
}
