using System.Collections.Generic;
using OnsetApp.UI.ViewCells;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Reflection;
using OnsetApp.UI.Utilities;
using LorraVex.Devices.Properties;

namespace InTempX.ViewCells.Config
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ActionInfoViewCell : AppBaseConfigViewCell
    {
        public ActionInfoViewCell(Dictionary<string, object> config, List<PropertyEntry> property) : base(config, property)
        {
            InitializeComponent();
            // Runs after InitializeComponent, which creates ContentWithDescription and IconLabel.
            UpdateInfo(config);
        }

        public override void UpdateConfigAndPropertyEntry(Dictionary<string, object> config, List<PropertyEntry> property)
        {
            base.UpdateConfigAndPropertyEntry(config, property);
            UpdateInfo(config);
        }

        /// <summary>
        /// Updates the information.
        /// </summary>
        /// <param name="config">Config.</param>
        private void UpdateInfo(Dictionary<string, object> config)
        {
            // The AutomationId is set only once, so a later update with a different "ActionName"
            // leaves the first id in place.
            if (config.ContainsKey("ActionName") && string.IsNullOrEmpty(ContentWithDescription.AutomationId))
                ContentWithDescription.AutomationId = string.Format("ConfigName{0}", config["ActionName"]);
            // "Icon" must name a public static field of OnsetFont; its value becomes the glyph
            // text. A missing field makes GetField return null and throws.
            if (config.ContainsKey("Icon"))
                IconLabel.Text = typeof(OnsetFont).GetField(config["Icon"].ToString()).GetValue(null).ToString();
        }
    }
}
