using System.Collections.Generic;
using InTempX.ViewModels.AddLoggerProfilesViewModels;
using LorraVex.Cloud.InTemp;
using LorraVex.Devices.Properties;
using OnsetApp.UI.Utilities.DynamicUI;
using Xamarin.Forms;

namespace InTempX.Pages
{
    /// <summary>
    /// Builds the profile editor's rows (RenderConnectedScreenDetails, called by
    /// OnBindingContextChanged): the family's settings, section by section, each row a cell from
    /// UIFactory whose view model is registered in the page view model's ContextList under its
    /// FieldName, where saving reads it.
    /// </summary>
    public partial class AddLoggerProfilesPage : ContentPage
    {
        private void RenderConnectedScreenDetails()
        {
            SetViewCellMappingsForUIFactory();
            foreach (var section in GetProfileLayout(_deviceFamily))
            {
                var layout = GetLayoutByKey(section.Key, section.Value);
                if (layout == null)
                    continue;
                foreach (Dictionary<string, object> config in section.Value)
                {
                    if (!(UIFactory.CreateViewCell(config["Type"].ToString(), config, new List<PropertyEntry>()) is View cell))
                        continue;
                    if (layout.Children.Count > 0)
                        layout.Children.Add(GetLineSeperator());
                    layout.Children.Add(cell);
                    if (cell.BindingContext is BaseAddProfileViewModel cellViewModel)
                        _viewModel.ContextList[config["FieldName"].ToString()] = cellViewModel;
                }
            }
        }

        /// <summary>
        /// The rows of each section by family, as AddLoggerProfilesPageViewModel reads them back:
        /// every family has a name, interval, start option and temperature alarms; CX400 one trip
        /// setting, an audible alarm and the low battery alarm; CX450 also the RH alarms; CX500 to
        /// CX700 stop on button push. The first temperature alarm row carries the sensor's alarm
        /// range in °C.
        /// </summary>
        private static List<KeyValuePair<string, List<object>>> GetProfileLayout(DeviceFamily family)
        {
            var hasBattery = family == DeviceFamily.CX400 || family == DeviceFamily.CX450;
            var general = new List<object>
            {
                Row("ConfigurationName", "LoggerName", "ConfigNameLoggerName", family),
                Row("LoggingInterval", "LoggingInterval", "ConfigNameLoggingInterval", family),
                Row("StartOption", "StartOption", "ConfigNameStartOption", family),
                hasBattery
                    ? Row("StopOnButtonPush", "LowBatteryAlarm", "ConfigNameLowBatteryAlarm", family)
                    : Row("StopOnButtonPush", "StopOnButtonPush", "ConfigNameStopOnButtonPush", family)
            };

            var (min, max) = family == DeviceFamily.CX600 ? (-90d, 50d) : family == DeviceFamily.CX700 ? (-200d, 50d) : (-30d, 70d);
            var highAlarm = Row("HighAlarm", "TempHighAlarm", "ConfigNameHighAlarm", family);
            highAlarm["MaxValue"] = max;
            highAlarm["MinValue"] = min;
            var temperature = new List<object> { highAlarm };
            if (family != DeviceFamily.CX400)
                temperature.Add(Row("TripAlarm", "HighTripInfo", "ConfigNameTripAlarm", family));
            temperature.Add(Row("LowAlarm", "TempLowAlarm", "ConfigNameLowAlarm", family));
            temperature.Add(family == DeviceFamily.CX400
                ? Row("TripAlarm", "TripInfo", "ConfigNameTripAlarm", family)
                : Row("TripAlarm", "LowTripInfo", "ConfigNameTripAlarm", family));
            if (hasBattery)
                temperature.Add(Row("AudibleAlarm", "TempAudibleAlarm", "ConfigNameAudibleAlarm", family));

            var layout = new List<KeyValuePair<string, List<object>>>
            {
                new KeyValuePair<string, List<object>>("GeneralSettings", general),
                new KeyValuePair<string, List<object>>("TempAlarmSettings", temperature)
            };
            if (family == DeviceFamily.CX450)
                layout.Add(new KeyValuePair<string, List<object>>("RHAlarmSettings", new List<object>
                {
                    Row("HighAlarm", "RhHighAlarm", "ConfigNameHighAlarm", family),
                    Row("LowAlarm", "RhLowAlarm", "ConfigNameLowAlarm", family),
                    Row("AudibleAlarm", "RhAudibleAlarm", "ConfigNameAudibleAlarm", family)
                }));
            return layout;
        }

        private static Dictionary<string, object> Row(string type, string fieldName, string displayName, DeviceFamily family)
        {
            return new Dictionary<string, object>
            {
                { "Type", type },
                { "FieldName", fieldName },
                { "DisplayName", displayName },
                { "AutomationName", fieldName },
                { "DeviceFamily", family.ToString() }
            };
        }
    }
}
