/*
 * Shows one alarm setting row: the base class takes the config and property entries, then this
 * class sets the icon label from the "Icon" key and the switch and entry automation ids from the
 * "FieldName" key, both when built and on each later update.
 */
using OnsetApp.UI.Utilities;
using System.Collections.Generic;
using InTempX.ViewCells.Config;
using LorraVex.Devices.Properties;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace InTempX.ViewCells.AddLoggerProfiles
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AlarmViewCell : AppBaseConfigViewCell 
    {
        public AlarmViewCell(Dictionary<string, object> config , List<PropertyEntry> property):base(config, property)
        {
            InitializeComponent();
            // This runs after InitializeComponent because IconLabel, AlarmSwitch and
            // AlarmValueEntry exist only once the XAML is loaded.
            UpdateIcon(config);
            UpdateAutomationID(config);
        }

        public override void UpdateConfigAndPropertyEntry(Dictionary<string, object> config, List<PropertyEntry> property)
        {
            base.UpdateConfigAndPropertyEntry(config, property);
            UpdateIcon(config);
            UpdateAutomationID(config);
        }

        private void UpdateIcon(Dictionary<string, object> config)
        {
            // The "Icon" value names a static field of the font class, read by reflection with a
            // null target, and that field's string becomes the label text.
            if (config.ContainsKey("Icon"))
                IconLabel.Text = typeof(OnsetFont).GetField(config["Icon"].ToString()).GetValue(null).ToString();
        }

        private void UpdateAutomationID(Dictionary<string, object> config)
        {
            if (config.ContainsKey("FieldName"))
            {
                // Ids are set only while empty, so the first FieldName sticks through later
                // updates; for example, "HighAlarm" gives "HighAlarmSwitch" and "HighAlarmEntry".
                if (string.IsNullOrEmpty(AlarmSwitch.AutomationId))
                    AlarmSwitch.AutomationId = config["FieldName"].ToString() + "Switch";

                if (string.IsNullOrEmpty(AlarmValueEntry.AutomationId))
                    AlarmValueEntry.AutomationId = config["FieldName"].ToString() + "Entry";
            }
        }
    }
}
