/*
 * Shows a header text row whose label alignment, font style and color come from config keys,
 * reapplied whenever config and property entries are replaced. When the property list holds a
 * SerialNumber entry and the config sets FontAttribute, the label color also follows the model's
 * alarm and recovery state, redrawn each time the model raises IsUiUpdateRequired through a
 * binding that TakeDown removes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using InTempX.ViewModels.ConfigViewModels;
using LorraVex.Devices.Properties;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace InTempX.ViewCells.Config
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HeaderInfoViewCell : AppBaseConfigViewCell
    {
        private List<PropertyEntry> _property;
        private Dictionary<string, object> _config;

        public HeaderInfoViewCell(Dictionary<string, object> config, List<PropertyEntry> property) : base(config, property)
        {
            InitializeComponent();
            _property = property;
            _config = config;
            UpdateAlignment(config);
        }

        private void UpdateAlignment(Dictionary<string, object> config)
        {
            // Applied only while the label has no ID, so the first value set survives later config
            // updates.
            if (config.ContainsKey("AutomationName") && string.IsNullOrEmpty(ConfigurationLabel.AutomationId))
                ConfigurationLabel.AutomationId = config["AutomationName"].ToString();

            // Column 1 aligns to the end and 0 to the start; other numbers keep the current
            // alignment, and non-numeric text makes Convert.ToInt32 throw.
            if (config.ContainsKey("Column") && Convert.ToInt32(config["Column"].ToString()) == 1)
                ConfigurationLabel.HorizontalOptions = LayoutOptions.End;
            else if (config.ContainsKey("Column") && Convert.ToInt32(config["Column"].ToString()) == 0)
                ConfigurationLabel.HorizontalOptions = LayoutOptions.Start;

            // Expects a FontAttributes name such as Bold or a list like "Bold, Italic"; other text
            // makes Enum.Parse throw.
            if (config.ContainsKey("FontAttribute"))
                ConfigurationLabel.FontAttributes = (FontAttributes)Enum.Parse(typeof(FontAttributes), config["FontAttribute"].ToString());

            // An InfoType other than Error keeps the current color; no InfoType resets it to
            // ColorValueText.
            if (_config.ContainsKey("InfoType"))
            {
                if (_config["InfoType"].ToString() == "Error")
                {
                    // Set to red if error
                    ConfigurationLabel.TextColor = (Color)Application.Current.Resources["RedColor"];
                }
            }
            else
            {
                ConfigurationLabel.TextColor = (Color)Application.Current.Resources["ColorValueText"];
            }
        }

        protected override void OnValidBindingContextSet(AppBaseConfigViewCellViewModel viewModel)
        {
            base.OnValidBindingContextSet(viewModel);
            // With no Source, the path resolves on the current model and feeds its flag into this
            // cell.
            SetBinding(IsUiUpdateRequiredProperty, new Binding { Path = nameof(IsUiUpdateRequired) });
        }

        protected override void UpdateContent(BindableObject bindable, object newValue)
        {
            base.UpdateContent(bindable, newValue);
            // A ConfigurationValue change also arrives here. A newValue that is not a bool is
            // ignored.
            if (!(newValue is bool isUpdateRequired) || !isUpdateRequired)
                return;
            if (_property == null || !_property.Any())
                return;
            if (!(BindingContext is HeaderInfoViewCellViewModel viewModel))
                return;
            if (_property.Any(c => c.PropertyName == "SerialNumber") && _config.ContainsKey("FontAttribute"))
            {
                // Alarm outranks recovery: a model in both states shows red.
                if (viewModel.IsAlarmed)
                    ConfigurationLabel.TextColor = Color.Red;
                else if (viewModel.IsInRecoveryMode)
                    ConfigurationLabel.TextColor = (Color) Application.Current.Resources["OrangeColor"];
                else
                    ConfigurationLabel.TextColor = (Color)Application.Current.Resources["ColorValueText"];

                // Clearing the flag lets the model's next true count as a change.
                viewModel.IsUiUpdateRequired = false;
            }
        }

        public override void UpdateConfigAndPropertyEntry(Dictionary<string, object> config, List<PropertyEntry> property)
        {
            base.UpdateConfigAndPropertyEntry(config, property);
            _property = property;
            _config = config;
            UpdateAlignment(config);
        }

        public override void TakeDown()
        {
            base.TakeDown();
            RemoveBinding(IsUiUpdateRequiredProperty);
        }
    }
}
