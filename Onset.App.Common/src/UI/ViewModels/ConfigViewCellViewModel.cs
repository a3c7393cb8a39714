using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using LightInject;
using LorraVex.Devices.Properties;
using OnsetApp.BL.Helpers;
using OnsetApp.BL.Interfaces;
using OnsetApp.BL.Messages;
using OnsetApp.UI.Interfaces;
using OnsetApp.UI.Utilities;

namespace OnsetApp.UI.ViewModels
{
    /// <summary>
    /// One row of a configuration screen: the row's entry of the device's screen layout (Config) and
    /// the device properties it shows (PropertyEntry). Its value is the first property's value, or
    /// what the method that the layout names under "FormatValueMethod" makes of it; both are read
    /// again each time the device's configuration values are updated.
    /// </summary>
    public class ConfigViewCellViewModel : BaseViewModel
    {
        private string _configurationName;
        private string _configurationNameKey;
        private string _configurationValue;
        private bool _isViewMode;

        public ConfigViewCellViewModel(Dictionary<string, object> config, List<PropertyEntry> propertyEntry)
        {
            Config = config ?? new Dictionary<string, object>();
            PropertyEntry = propertyEntry ?? new List<PropertyEntry>();
            OnsetApplication.AppMessenger.Subscribe<DeviceConfigurationValuesUpdatedMessage>(OnConfigurationValuesUpdated);
        }

        public Dictionary<string, object> Config { get; protected set; }

        public List<PropertyEntry> PropertyEntry { get; protected set; }

        /// <summary>The row's label.</summary>
        public string ConfigurationName { get => _configurationName; set => SetProperty(ref _configurationName, value); }

        /// <summary>The resource key the label was read from.</summary>
        public string ConfigurationNameKey { get => _configurationNameKey; set => SetProperty(ref _configurationNameKey, value); }

        /// <summary>The row's value as shown.</summary>
        public string ConfigurationValue { get => _configurationValue; set => SetProperty(ref _configurationValue, value); }

        /// <summary>True when the row only shows its value.</summary>
        public bool IsViewMode { get => _isViewMode; set => SetProperty(ref _isViewMode, value); }

        protected IDeviceService DeviceService => Bootstrapper.Container.GetInstance<IDeviceService>();

        /// <summary>
        /// Reads the row's value again (see the class summary).
        /// </summary>
        public virtual void UpdateValues(DeviceConfigurationValuesUpdatedMessage message = null)
        {
            if (Config.TryGetValue("FormatValueMethod", out var methodName) && methodName != null)
                FormatWithMethod(methodName.ToString(), GetType());
            else if (PropertyEntry.Count > 0)
                ConfigurationValue = PropertyEntry.First().GetPropertyValue()?.ToString();
        }

        /// <summary>
        /// Runs the parameterless method of that name on this row, looked up on the given type (by
        /// default the row's own type).
        /// </summary>
        protected virtual void FormatWithMethod(string methodName, Type customizationType = null)
        {
            var method = (customizationType ?? GetType()).GetMethod(methodName,
                BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null);
            if (method == null)
            {
                ApplicationLogger._LogError(this, $"No format method {methodName}", string.Empty, nameof(FormatWithMethod));
                return;
            }
            method.Invoke(this, null);
        }

        public override void Takedown()
        {
            base.Takedown();
            OnsetApplication.AppMessenger.Unsubscribe<DeviceConfigurationValuesUpdatedMessage>(OnConfigurationValuesUpdated);
        }

        private void OnConfigurationValuesUpdated(DeviceConfigurationValuesUpdatedMessage message)
        {
            UpdateValues(message);
        }
    }
}
