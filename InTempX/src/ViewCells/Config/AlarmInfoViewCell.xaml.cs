/*
 * Shows a config cell's high and low alarm values and gives both value labels automation ids built
 * from the config's AutomationName entry, on construction and on each update.
 */
using System.Collections.Generic;

using OnsetApp.UI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using LorraVex.Devices.Properties;
using OnsetApp.UI.Converters;
using InTempX.ViewModels;
using InTempX.Helpers;

using Syncfusion;
using Syncfusion.SfListView.XForms;
using Xamarin.CommunityToolkit.UI.Views;

namespace InTempX.ViewCells.Config
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AlarmInfoViewCell : AppBaseConfigViewCell
    {
        public AlarmInfoViewCell(Dictionary<string, object> config, List<PropertyEntry> property) : base(config, property)
        {
            InitializeComponent();            
            SetAutomationId(config);
        }

        public override void UpdateConfigAndPropertyEntry(Dictionary<string, object> config, List<PropertyEntry> property)
        {
            base.UpdateConfigAndPropertyEntry(config, property);
            // Reapplied after each update, but existing ids are kept.
            SetAutomationId(config);
        }

        void SetAutomationId(Dictionary<string, object> config)
        {
            // Without an AutomationName key the labels keep their current ids; with "Temp" they
            // become "TempHighAlarmValue" and "TempLowAlarmValue".
            if (config.ContainsKey("AutomationName"))
            {
                // Only empty ids are filled, so the first name set stays even if a later config
                // carries another.
                if (string.IsNullOrEmpty(LabelHighAlarmValue.AutomationId))
                    LabelHighAlarmValue.AutomationId = string.Format("{0}HighAlarmValue", config["AutomationName"]);
                if (string.IsNullOrEmpty(LabelLowAlarmValue.AutomationId))
                    LabelLowAlarmValue.AutomationId = string.Format("{0}LowAlarmValue", config["AutomationName"]);
            }
        }

    }
}
