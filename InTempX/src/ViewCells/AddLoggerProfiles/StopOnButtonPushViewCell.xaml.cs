/*
 * Code-behind of a compiled XAML cell; the base constructor runs with the configuration dictionary
 * and property entries first, and InitializeComponent loads the XAML afterwards.
 */
using System.Collections.Generic;
using LorraVex.Devices.Properties;
using Xamarin.Forms.Xaml;

namespace InTempX.ViewCells.AddLoggerProfiles
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StopOnButtonPushViewCell : Config.AppBaseConfigViewCell
    {
        public StopOnButtonPushViewCell(Dictionary<string, object> config, List<PropertyEntry> property) : base(config, property)
        {
            InitializeComponent();
        }
    }
}
