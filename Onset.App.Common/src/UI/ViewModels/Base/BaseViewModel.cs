using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using LightInject;
using OnsetApp.UI.Services;
using OnsetApp.UI.Services.DialogService;
using OnsetApp.UI.Services.AnalyticsService;
using OnsetApp.UI.Interfaces;
using OnsetApp.UI.Utilities;

namespace OnsetApp.UI.ViewModels
{
    /// <summary>
    /// Base of the screen view models. The navigation service binds a page to its view model,
    /// calls InitializeAsync once the page is shown, and OnAppearing / OnDisAppearing as the page
    /// appears and disappears.
    /// </summary>
    public abstract class BaseViewModel : ViewModelBase
    {
        /// <summary>
        /// The navigation service of the container. Its type is named like the property, so
        /// NavigationService.DisplayType names the display kinds too.
        /// </summary>
        public static NavigationService NavigationService =>
            (NavigationService)Bootstrapper.Container.GetInstance<INavigationService>();

        public static IDialogService DialogService => Bootstrapper.Container.GetInstance<IDialogService>();

        bool _isBusy;
        public bool IsBusy
        {
            get => _isBusy;
            set => SetProperty(ref _isBusy, value);
        }

        string _title = string.Empty;
        public string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }

        /// <summary>
        /// Runs once after the page of this view model is shown.
        /// </summary>
        public virtual Task InitializeAsync()
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Runs once after navigation with the parameter it carried; by default the parameterless
        /// InitializeAsync.
        /// </summary>
        public virtual Task InitializeAsync(object navigationData)
        {
            return InitializeAsync();
        }

        public virtual void OnAppearing()
        {
        }

        public virtual void OnDisAppearing()
        {
        }

        /// <summary>
        /// Releases the subscriptions a view model made, when its view goes away for good.
        /// </summary>
        public virtual void Takedown()
        {
        }

        /// <summary>
        /// Closes the popup on top.
        /// </summary>
        protected Task HideDialog()
        {
            return NavigationService.HideDialog();
        }

        protected void RecordEvent(string eventName)
        {
            RecordEvent(eventName, (Dictionary<string, string>)null);
        }

        /// <summary>
        /// Records the event with the screen it comes from.
        /// </summary>
        protected void RecordEvent(string eventName, string screenName, Dictionary<string, string> parameters = null)
        {
            var withScreen = parameters == null ? new Dictionary<string, string>() : new Dictionary<string, string>(parameters);
            withScreen["Screen"] = screenName;
            RecordEvent(eventName, withScreen);
        }

        protected void RecordEvent(string eventName, Dictionary<string, string> parameters)
        {
            Bootstrapper.Container.TryGetInstance<OnsetAnalyticService>()?.RecordEvent(eventName, parameters);
        }

        /// <summary>Throws FileNotFoundException when the folder is missing.</summary>
        protected void CheckIfFolderExists(string folderPath)
        {
            if (!Directory.Exists(folderPath))
                throw new FileNotFoundException("No such folder.", folderPath);
        }
    }
}
