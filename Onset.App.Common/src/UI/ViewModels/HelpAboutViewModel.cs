using System.Threading.Tasks;
using System.Windows.Input;
using LightInject;
using OnsetApp.UI.Interfaces;
using OnsetApp.UI.Services;
using OnsetApp.UI.Utilities;
using Xamarin.Forms;

namespace OnsetApp.UI.ViewModels
{
    /// <summary>
    /// The About screen: the app's logo, name and version, with links to online support (the contact
    /// information) and to the list of supported devices. The caller sets the logo, name and titles.
    /// </summary>
    public class HelpAboutViewModel : BaseViewModel
    {
        private string _appLogo;
        private string _appName;
        private string _applicationSupportTitle;
        private string _version;

        public HelpAboutViewModel()
        {
            OnlineSupportCommand = new Xamarin.Forms.Command(async () => await NavigationService.NavigateToAsync<ContactInformationViewModel>(NavigationService.DisplayType.Page));
            SupportedDevicesCommand = new Xamarin.Forms.Command(async () => await NavigationService.NavigateToAsync<SupportedDevicesViewModel>(NavigationService.DisplayType.Page));
            CloseCommand = new Xamarin.Forms.Command(async () => await NavigationService.NavigateBack());
        }

        public string AppLogo { get => _appLogo; set => SetProperty(ref _appLogo, value); }
        public string AppName { get => _appName; set => SetProperty(ref _appName, value); }
        public string ApplicationSupportTitle { get => _applicationSupportTitle; set => SetProperty(ref _applicationSupportTitle, value); }

        /// <summary>The app's version and build, as the platform reports them.</summary>
        public string Version { get => _version; set => SetProperty(ref _version, value); }

        public ICommand OnlineSupportCommand { get; }
        public ICommand SupportedDevicesCommand { get; }
        public ICommand CloseCommand { get; }

        public override Task InitializeAsync()
        {
            var appVersion = Bootstrapper.Container.TryGetInstance<IAppVersion>();
            if (appVersion != null)
                Version = $"{appVersion.GetVersion()} ({appVersion.GetBuild()})";
            return Task.CompletedTask;
        }
    }
}
