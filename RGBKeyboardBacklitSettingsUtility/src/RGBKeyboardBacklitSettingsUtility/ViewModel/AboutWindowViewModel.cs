using Repository = DorreVia.Model.Repository;
using Model = RGBKeyboardBacklitSettingsUtility.Model;

namespace RGBKeyboardBacklitSettingsUtility.ViewModel
{
    public class AboutWindowViewModel
    {
        public string AppName { get; }
        public string Copyright { get; }

        public Model.DelegateCommand Close { get; } = new Model.DelegateCommand();

        public AboutWindowViewModel()
        {
            AppName = $"{Repository.AppInfoRepository.AppName} {Repository.AppInfoRepository.Version.Major}" +
                                  $".{Repository.AppInfoRepository.Version.Minor}" +
                                  $".{Repository.AppInfoRepository.Version.Build}.0";
            Copyright = Repository.AppInfoRepository.Copyright;
            // Closing goes through Messenger to CloseAboutBehavior, so the view model holds no
            // Window reference.
            Close.Subscribe(() => Model.Messenger.Send.AboutWindowClose());
        }
    }
}
