/*
 * Code-behind of a compiled XAML cell; the base Config.AppBaseConfigViewCell receives the
 * configuration and property entries before the XAML loads.
 */
using System.Collections.Generic;
using LorraVex.Devices.Properties;
using Xamarin.Forms.Xaml;

namespace InTempX.ViewCells.AddLoggerProfiles
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NameViewCell : Config.AppBaseConfigViewCell
    {
        public NameViewCell(Dictionary<string, object> config, List<PropertyEntry> property) : base(config, property)
        {
            InitializeComponent();
        }
    }
}
