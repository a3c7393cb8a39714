/*
 * Code-behind for a content view whose constructor only loads its layout from the paired XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace InTempX.ViewCells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UserTypeSelectionView : ContentView
    {
        public UserTypeSelectionView()
        {
            // Creates the controls declared in the XAML; without this call the view stays empty.
            InitializeComponent ();
        }
    }
}
