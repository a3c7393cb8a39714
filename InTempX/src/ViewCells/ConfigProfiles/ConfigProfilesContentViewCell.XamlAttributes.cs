using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace InTempX.ViewCells.ConfigProfiles {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [XamlFilePath("ViewCells/ConfigProfiles/ConfigProfilesContentViewCell.xaml")]
    public partial class ConfigProfilesContentViewCell : ContentView {
    }
}
