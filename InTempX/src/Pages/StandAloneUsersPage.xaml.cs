/*
 * Code-behind for a XAML content page; its constructor only loads the page's compiled markup and
 * adds no logic.
 */
using InTempX.ViewModel;
using OnsetApp.UI.Utilities;
using Syncfusion.XForms.Buttons;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace InTempX.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StandAloneUsersPage : ContentPage
    {
        public StandAloneUsersPage()
        {
            // Builds the page's controls from its XAML, so this call must come first in the
            // constructor.
            InitializeComponent();
        }
    }
}
