using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace InTempX.ViewCells.ConfigProfiles {
    [XamlFilePath("ViewCells/ConfigProfiles/ConfigProfilesContentViewCell.xaml")]
    public partial class ConfigProfilesContentViewCell : ContentView {
    }
}
