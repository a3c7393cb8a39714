/*
 * Base for the app's configuration cells. It resolves the currently selected cloud account when
 * constructed and fills the cell's header name from a resource key on the first update.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using OnsetApp.BL.Helpers;
using OnsetApp.BL.Messages;
using OnsetApp.UI.Interfaces;
using static OnsetApp.UI.Services.NavigationService;
using OnsetApp.UI.ViewModels;
using LorraVex.Cloud.InTemp;
using LorraVex.Devices.Properties;
using InTempX.Models.DatabaseEntities;
using OnsetApp.UI.Utilities;
using LightInject;
using InTempX.Helpers;
using Account = InTempX.Models.DatabaseEntities.Account;

namespace InTempX.ViewModels.ConfigViewModels
{
    public class AppBaseConfigViewCellViewModel : ConfigViewCellViewModel
    {
        /// <summary>
        /// Null when the cloud service has no account, or when none of its InTemp accounts has the
        /// id in AppPreferences.SelectedAccountId.
        /// </summary>
        protected Account _currentAccount;

        /// <summary>
        /// Resolved from the container on every read rather than stored.
        /// </summary>
        public static INavigationService NavigationService
        {
            get { return Bootstrapper.Container.GetInstance<INavigationService>(); }
        }

        public AppBaseConfigViewCellViewModel(Dictionary<string, object> config,
            List<PropertyEntry> propertyEntry) : base(config, propertyEntry)
        {
            var cloudService = Bootstrapper.Container.GetInstance<ICloudService>();
            var account = (InTempAccount)cloudService.Account;

            if (account != null)
            {
                var accountsList = account.GetInTempAccounts();
                _currentAccount =
                    accountsList.FirstOrDefault(c => c.Id == AppPreferences.SelectedAccountId);
            }
        }
        protected string GetResource(string key)
        {
            // Looks up the key in the app's resource strings for the current resource culture;
            // ResourceManager returns null for an unknown key.
            return Resources.AppResources.ResourceManager.GetString(key, Resources.AppResources.Culture);
        }

        public override void UpdateValues(DeviceConfigurationValuesUpdatedMessage message = null)
        {
            base.UpdateValues(message);
            // Only the first update sets the header, and later updates keep it. Config must hold a
            // string under "DisplayName", or the lookup or cast throws.
            if (string.IsNullOrEmpty(ConfigurationName))
            {
                string headerNameKey = (string)Config["DisplayName"];
                ConfigurationNameKey = headerNameKey;
                ConfigurationName = GetResource(headerNameKey);
            }

        }
    }
}
