using Onset.App.Common.Resource;
using Onset.App.Common.Settings;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace InTempX.ViewCells.ConfigProfiles
{
    public partial class ConfigProfilesContentViewCell : ContentView
    {
    }
}
