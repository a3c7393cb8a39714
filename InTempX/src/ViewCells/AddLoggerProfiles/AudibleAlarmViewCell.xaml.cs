/*
 * Sets up an audible-alarm switch row, taking its icon, separator and switch automation id from a
 * config dictionary. The constructor and each config refresh run the same two helpers after the
 * base class gets the config.
 */
using System.Collections.Generic;
using OnsetApp.UI.Utilities;
using LorraVex.Cloud.InTemp;
using LorraVex.Devices.Properties;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace InTempX.ViewCells.AddLoggerProfiles
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AudibleAlarmViewCell : Config.AppBaseConfigViewCell
    {
        public AudibleAlarmViewCell(Dictionary<string, object> config, List<PropertyEntry> property) : base(config, property)
        {
            InitializeComponent();
            // Runs after InitializeComponent because both helpers write to controls it creates.
            UpdateIcon(config);
            UpdateAutomationID(config);
        }



        public override void UpdateConfigAndPropertyEntry(Dictionary<string, object> config, List<PropertyEntry> property)
        {
            base.UpdateConfigAndPropertyEntry(config, property);
            UpdateIcon(config);
            UpdateAutomationID(config);
        }

        void UpdateIcon(Dictionary<string, object> config)
        {
            // The Icon value names a static OnsetFont field, and reflection reads that field's
            // text into the label.
            if (config.ContainsKey("Icon"))
                IconLabel.Text = typeof(OnsetFont).GetField(config["Icon"].ToString()).GetValue(null).ToString();
            //box view
            if (config["DeviceFamily"].ToString() == DeviceFamily.CX400.ToString() || config["DeviceFamily"].ToString() == DeviceFamily.CX450.ToString())
            {
                // Nothing here sets it back to false, so a later refresh for another family leaves
                // the separator shown.
                seperator.IsVisible = true;
            }
        }

        void UpdateAutomationID(Dictionary<string, object> config)
        {
            if (config.ContainsKey("FieldName"))
            {
                // Only an empty id is filled, so the first FieldName stays; "Alarm" gives
                // "AlarmSwitch".
                if (string.IsNullOrEmpty(audibleAlarmSwitch.AutomationId))
                    audibleAlarmSwitch.AutomationId = config["FieldName"].ToString() + "Switch";
            }
        }
    }
}
