/*
 * Shows one icon view from the cell's resources, chosen by the "Icon" entry of the config
 * dictionary and shown or hidden by the current configuration value. After a valid binding context
 * is set, the cell binds ConfigurationValue and draws once at once. UpdateContent rebuilds Content
 * on the main thread from the value and the current config. UpdateConfigAndPropertyEntry can
 * replace the config, and TakeDown removes the binding.
 */
using System;
using System.Collections.Generic;
using Xamarin.Essentials;
using InTempX.Converters;
using InTempX.ViewModels.ConfigViewModels;
using OnsetApp.UI.Converters;
using OnsetApp.UI.Converters.NetworkConverters;
using OnsetApp.UI.Converters.PIDConverters;
using LorraVex.Devices.Properties;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace InTempX.ViewCells.Config
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IconInfoViewCell : AppBaseConfigViewCell
    {
        /// <summary>
        /// Must hold an "Icon" key, since UpdateContent reads it without a check; "Column" and
        /// "AutomationName" are optional.
        /// </summary>
        Dictionary<string, object> _config;
        public IconInfoViewCell(Dictionary<string, object> config, List<PropertyEntry> property) : base(config, property)
        {
            InitializeComponent();

            _config = config;
        }

        protected override void OnValidBindingContextSet(AppBaseConfigViewCellViewModel viewModel)
        {
            base.OnValidBindingContextSet(viewModel);

            SetBinding(ConfigurationValueProperty, new Binding("ConfigurationValue"));
            // Draws the value already present, without waiting for the bound value to change.
            UpdateContent(this, viewModel.ConfigurationValue);
        }

        protected override void UpdateContent(BindableObject bindable, object newValue)
        {
            // Content is UI state, so it is replaced on the main thread.
            Device.BeginInvokeOnMainThread(() =>
            {
                // The empty view leaves the cell blank for unknown icons or unmet conditions, and
                // keeps Content non-null for the layout steps below.
                Content = new ContentView();
                switch (_config["Icon"].ToString())
                {
                    case "Locked":
                        // Locked and Alarm show only for a value that parses as true; Battery and
                        // BleSignal show for any non-empty value.
                        if (GetBooleanValue(newValue))
                            Content = Resources["LockedIcon"] as View;
                        break;
                    case "Battery":
                        if (!string.IsNullOrEmpty(newValue?.ToString()))
                            Content = Resources["BatteryPercentageIcon"] as View;
                        break;
                    case "Alarm":
                        if (GetBooleanValue(newValue))
                            Content = Resources["AlarmIcon"] as View;
                        break;
                    case "NetworkStatus":
                        // Shown whatever the value is.
                        Content = Resources["NetworkStatusIcon"] as View;
                        break;
                    case "BleSignal":
                        if (!string.IsNullOrEmpty(newValue?.ToString()))
                            Content = Resources["BluetoothSignalIcon"] as View;
                        break;
                    case "AboutInfo":
                        Content = Resources["InfoIcon"] as View;
                        break;
                    default:
                        break;
                }

                // Column 1 pushes the icon to the end of the row; a non-numeric Column makes
                // Convert.ToInt32 throw.
                if (_config.ContainsKey("Column") && Convert.ToInt32(_config["Column"].ToString()) == 1)
                    Content.HorizontalOptions = LayoutOptions.EndAndExpand;

                // An AutomationId already on the resource view is kept.
                if (_config.ContainsKey("AutomationName") && string.IsNullOrEmpty(Content.AutomationId))
                    Content.AutomationId = _config["AutomationName"].ToString();
            });
        }

        public override void UpdateConfigAndPropertyEntry(Dictionary<string, object> config, List<PropertyEntry> property)
        {
            base.UpdateConfigAndPropertyEntry(config, property);

            // Set after the base call, so later renders read the new keys.
            _config = config;
        }

        private bool GetBooleanValue(object newValue)
        {
            if (newValue == null)
                return false;

            if (string.IsNullOrEmpty(newValue.ToString()))
                return false;

            // A failed parse leaves isTrue false, so "1" or "yes" count as false while "True"
            // counts as true.
            bool.TryParse(newValue.ToString(), out bool isTrue);

            return isTrue;
        }

        public override void TakeDown()
        {
            base.TakeDown();
            // Undoes the binding made in OnValidBindingContextSet.
            RemoveBinding(ConfigurationValueProperty);
        }
    }
}
