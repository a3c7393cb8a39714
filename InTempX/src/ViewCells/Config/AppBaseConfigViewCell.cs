/*
 * Picks a view model for a configuration row from the text under the "Type" key of its config
 * dictionary, makes it the cell's binding context, then binds the cell's view-mode flag and
 * automation ID to that model. Two bindable properties, ConfigurationValue and IsUiUpdateRequired,
 * both pass their new value into the one virtual UpdateContent hook, so a subclass tells them
 * apart by the value's type. Assigning the context runs OnBindingContextChanged, which hands the
 * model to OnValidBindingContextSet only when it is an AppBaseConfigViewCellViewModel.
 */
using System.Collections.Generic;
using OnsetApp.UI.ViewModels;
using OnsetApp.UI.ViewCells.Config;
using LorraVex.Devices.Properties;
using Xamarin.Forms;
using InTempX.ViewModels.ConfigViewModels;
using InTempX.ViewModels.AddLoggerProfilesViewModels;

namespace InTempX.ViewCells.Config
{
    public class AppBaseConfigViewCell : BaseConfigViewCell
    {
        public AppBaseConfigViewCell(Dictionary<string, object> config, List<PropertyEntry> property) : base(config, property)
        {
        }

        /// <summary>
        /// The match on config["Type"] is exact and case-sensitive; a config without that key makes
        /// the dictionary indexer throw KeyNotFoundException before any context is set.
        /// </summary>
        public override void UpdateBindingContext(Dictionary<string, object> config, List<PropertyEntry> property)
        {
            switch (config["Type"].ToString())
            {
                case "StaticInfo":
                    BindingContext = new HeaderInfoViewCellViewModel(config, property);
                    break;
                case "IconInfo":
                    BindingContext = new IconInfoViewCellViewModel(config, property);
                    break;
                case "AlarmInfo":
                    BindingContext = new AlarmInfoViewCellViewModel(config, property);
                    break;
                case "ActionInfo":
                    BindingContext = new ActionInfoViewCellViewModel(config, property);
                    break;
                case "KeyValueInfo":
                    BindingContext = new KeyValueInfoViewCellViewModel(config, property);
                    break;
                case "ConfigurationName":
                    BindingContext = new NameViewCellViewModel(config, property);
                    break;
                case "LoggingInterval":
                    BindingContext = new LoggingIntervalViewCellViewModel(config, property);
                    break;
                case "StartOption":
                    BindingContext = new StartOptionViewCellViewModel(config, property);
                    break;
                case "StopOnButtonPush":
                    BindingContext = new StopOnButtonPushViewCellViewModel(config, property);
                    break;                
                // High and low alarms share one view model type, so any difference between them
                // must come from the config and property entries passed in.
                case "HighAlarm":
                case "LowAlarm":
                    BindingContext = new AlarmViewCellViewModel(config, property);
                    break;
                case "TripAlarm":
                    BindingContext = new TripAlarmViewCellViewModel(config, property);
                    break;
                    case "AudibleAlarm":
                        BindingContext = new AudibleAlarmViewCellViewModel(config, property);
                        break;
                    case "GatewayProfileInfo":
                        BindingContext = new GatewayProfileViewCellViewModel(config, property);
                        break;
                // Any unlisted or misspelled type falls back to the generic
                // ConfigViewCellViewModel instead of failing.
                default:
                    BindingContext = new ConfigViewCellViewModel(config, property);
                    break;
            }

            // The BindingContext assignment above has already run OnBindingContextChanged by this
            // point. Both bindings name an explicit Source, so they follow the model chosen here
            // rather than later context changes; calling this method again replaces them. A
            // ConfigurationNameKey of LoggingInterval gives the automation ID
            // LoggingIntervalViewCell.
            SetBinding(IsViewModeProperty, new Binding { Source = BindingContext, Path = "IsViewMode", Mode = BindingMode.OneWay });

            // Set automation ID on the cell.
            SetBinding(AutomationIdProperty, new Binding
            {
                Source = BindingContext,
                Path = "ConfigurationNameKey",
                StringFormat = "{0:S}ViewCell",
                Mode = BindingMode.OneWay
            });
        }

        #region AppBaseConfigViewCell Dependency Properties
        #region ConfigurationValue Dependency Property
        /// <summary>
        /// BindableProperty for Configuration Value of the cell.
        /// </summary>
        public static readonly BindableProperty ConfigurationValueProperty = BindableProperty.Create(nameof(ConfigurationValue), typeof(string), typeof(AppBaseConfigViewCell), string.Empty, BindingMode.OneWay, null, OnConfigurationValuePropertyChanged);

        /// <summary>
        /// Runs on each change of ConfigurationValue (default empty string) and passes the new
        /// string to UpdateContent.
        /// </summary>
        private static void OnConfigurationValuePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var instance = bindable as AppBaseConfigViewCell;
            instance.UpdateContent(instance, newValue);
        }

        /// <summary>
        /// Gets or sets the Configuration Value of the device.
        /// </summary>
        public string ConfigurationValue
        {
            set => SetValue(ConfigurationValueProperty, value);
            get => (string)GetValue(ConfigurationValueProperty);
        }
        #endregion

        #region IsUiUpdateRequired Dependency Property
        /// <summary>
        /// Defaults to false, and the callback fires only on a real change, so the flag must go
        /// back to false before another true can reach UpdateContent.
        /// </summary>
        public static readonly BindableProperty IsUiUpdateRequiredProperty = BindableProperty.Create(nameof(IsUiUpdateRequired), typeof(bool), typeof(AppBaseConfigViewCell), false, BindingMode.OneWay, null, OnIsUiUpdateRequiredPropertyChanged);

        private static void OnIsUiUpdateRequiredPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var instance = bindable as AppBaseConfigViewCell;
            instance.UpdateContent(instance, newValue);
        }

        public bool IsUiUpdateRequired
        {
            set => SetValue(IsUiUpdateRequiredProperty, value);
            get => (bool)GetValue(IsUiUpdateRequiredProperty);
        }

        #endregion
        #endregion

        /// <summary>
        /// Models that are not AppBaseConfigViewCellViewModel, null included, skip the subclass
        /// hook.
        /// </summary>
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            if (!(BindingContext is AppBaseConfigViewCellViewModel viewModel))
                return;
            OnValidBindingContextSet(viewModel);
        }

        protected virtual void OnValidBindingContextSet(AppBaseConfigViewCellViewModel viewModel)
        {

        }

        /// <summary>
        /// Empty by default; receives either a string from ConfigurationValue or a boxed bool from
        /// IsUiUpdateRequired.
        /// </summary>
        protected virtual void UpdateContent(BindableObject bindable, object newValue)
        {
        }
    }
}
