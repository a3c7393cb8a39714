/*
 * Base view model that resolves the cloud service from the LightInject container when constructed,
 * and looks up localized strings from the app resources using the current resource culture.
 */
using InTempX.Resources;
using LightInject;
using OnsetApp.BL.Helpers;
using OnsetApp.UI.Interfaces;
using OnsetApp.UI.Utilities;
using OnsetApp.UI.ViewModels;

namespace InTempX.ViewModels
{
    public class AppBaseViewModel : BaseViewModel
    {
        public ICloudService CloudService { get; set; }
        public AppBaseViewModel()
        {
            CloudService = Bootstrapper.Container.GetInstance<ICloudService>();
        }
        protected string GetResource(string key)
        {
            var resource = AppResources.ResourceManager.GetString(key, AppResources.Culture);
            return resource;
        }
    }
}
