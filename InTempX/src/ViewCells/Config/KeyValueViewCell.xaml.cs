/*
 * Sets up a configuration row whose name and value elements get automation IDs, and whose icon
 * label gets a glyph, from the config dictionary. It does this on construction and again whenever
 * the config is refreshed.
 */
using System.Collections.Generic;
using InTempX;
using LorraVex.Devices.Properties;
using OnsetApp.UI.Utilities;
using Xamarin.Forms.Xaml;

namespace InTempX.ViewCells.Config
{

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class KeyValueViewCell: AppBaseConfigViewCell
    {
        public KeyValueViewCell(Dictionary<string, object> config, List<PropertyEntry> property): base(config, property)
        {
            InitializeComponent();
            // Runs after InitializeComponent, since the named elements exist only once the XAML is
            // loaded.
            UpdateInfo(config);
        }

        public override void UpdateConfigAndPropertyEntry(Dictionary<string, object> config, List<PropertyEntry> property)
        {
            base.UpdateConfigAndPropertyEntry(config, property);
            UpdateInfo(config);
        }

        private void UpdateInfo(Dictionary<string, object> config)
        {
            if (config.ContainsKey("AutomationName"))
            {
                // IDs are assigned only while empty, so a later refresh keeps the first ones;
                // AutomationName "Temp" yields "ConfigNameTemp".
                if (string.IsNullOrEmpty(ConfigName.AutomationId))
                    ConfigName.AutomationId = $"ConfigName{config["AutomationName"]}";
                
                if (string.IsNullOrEmpty(ConfigValue.AutomationId))
                    ConfigValue.AutomationId = $"ConfigValue{config["AutomationName"]}";
            }
            // The Icon value names a public static field on OnsetFont, which GetValue(null) reads;
            // that field's text becomes the label's glyph.
            if (config.ContainsKey("Icon"))
                IconLabel.Text = typeof(OnsetFont).GetField(config["Icon"].ToString()).GetValue(null).ToString();
        }
    }
}
