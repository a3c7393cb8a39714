/*
 * Loads the gateway configuration profile linked to the connected device from the local SQLite
 * store and exposes it to a configuration cell. The constructor subscribes to
 * DeviceConfigurationValuesUpdatedMessage, so each configuration update reloads the profile, and
 * Takedown removes that subscription. Loading runs in the background. On success it sets
 * GatewayProfile, raises IsUiUpdateRequired and publishes UpdateExpanderSizeMessage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using InTempX.Models;
using InTempX.Models.DatabaseEntities;
using InTempX.Services.SqliteRepos;
using LightInject;
using OnsetApp.BL.Helpers;
using OnsetApp.BL.Messages;
using OnsetApp.UI.Interfaces;
using OnsetApp.UI.Services.SqliteService;
using OnsetApp.UI.Utilities;
using LorraVex;
using LorraVex.Cloud.InTemp;
using LorraVex.Devices;
using LorraVex.Devices.Factories.MARS;
using LorraVex.Devices.Properties;
using LorraVex.Devices.States;

namespace InTempX.ViewModels.ConfigViewModels
{
    public class GatewayProfileViewCellViewModel : AppBaseConfigViewCellViewModel
    {
        private GatewayProfileModel _gatewayProfile;

        public GatewayProfileModel GatewayProfile
        {
            get { return _gatewayProfile; } 
            set { SetProperty(ref _gatewayProfile, value); }
        }

        /// <summary>
        /// Set to true after a profile loads and never reset to false in this class.
        /// </summary>
        private bool _isUiUpdateRequired = false;

        public bool IsUiUpdateRequired
        {
            get { return _isUiUpdateRequired; }
            set { SetProperty(ref _isUiUpdateRequired, value); }
        }

        public GatewayProfileViewCellViewModel(Dictionary<string, object> config, List<PropertyEntry> propertyEntry) : base(config,
            propertyEntry)
        {
            // Paired with the Unsubscribe in Takedown; until Takedown runs, every configuration
            // update reloads the profile.
            OnsetApplication.AppMessenger.Subscribe<DeviceConfigurationValuesUpdatedMessage>(HandleconfigurationSuccess);
        }

        private void HandleconfigurationSuccess(DeviceConfigurationValuesUpdatedMessage obj)
        {
            ApplicationLogger._LogInfo(this, "Updating Gateway Profile After Configuration Completed", "HandleconfigurationSuccess");
            FormatGatewayProfileInfo();
        }

        protected override void FormatWithMethod(string methodName, Type customizationType = null)
        {
            // Always passes this class as the customization type, whatever the caller supplied.
            base.FormatWithMethod(methodName, typeof(GatewayProfileViewCellViewModel));
        }

        public void FormatGatewayProfileInfo()
        {
            ApplicationLogger._LogInfo(this, "FormatGatewayProfileInfo", "FormatGatewayProfileInfo");
            // Starts the load without awaiting it, so this returns before GatewayProfile is set.
            CommandUtility.SafeFireAndForget(LoadGatewayProfileInformation());
        }

        private async Task LoadGatewayProfileInformation()
        {
            try
            {
                int configId = (OnsetApplication.Session.ConnectedDevice.Device as Device).GatewayConfigId;
                ApplicationLogger._LogInfo(this, $"Getting Gateway Profile Information With Config Id: {configId}", "LoadGatewayProfileInformation");
                var gatewayConfigProfileRepository = Bootstrapper.Container.GetInstance<ISqliteRepository<GatewayConfigurationProfile>>();

                // Matches the device's GatewayConfigId against each record's WebConfigId and loads
                // child records too; when several records match, only the first is used.
                var profiles = await gatewayConfigProfileRepository.FindRecordsWithChildren(c => c.WebConfigId == configId);
                // With no match, GatewayProfile and IsUiUpdateRequired keep their previous values
                // and no size message is published.
                if (profiles != null && profiles.Any())
                {
                    var profile = profiles.FirstOrDefault();
                    GatewayProfile = GatewayProfileModel.BuildProfileModel(profile);
                    IsUiUpdateRequired = true;

                    OnsetApplication.AppMessenger.Publish(new Messages.UpdateExpanderSizeMessage());
                }
            }
            catch (Exception ex)
            {
                // Failures in the device lookup, repository query or model building are logged and
                // not rethrown.
                ApplicationLogger._LogError(this, ex.Message, "", "LoadGatewayProfileInformation");
            }
        }

        public override void Takedown()
        {
            base.Takedown();
            // Removes the handler registered in the constructor, so later configuration updates no
            // longer reload this cell's profile.
            OnsetApplication.AppMessenger.Unsubscribe<DeviceConfigurationValuesUpdatedMessage>(HandleconfigurationSuccess);
        }
    }
}
