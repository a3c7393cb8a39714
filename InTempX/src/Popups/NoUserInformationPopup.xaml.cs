/*
 * Code-behind for a popup page that adds no behaviour beyond its XAML layout.
 */
using OnsetApp.UI.Popups;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace InTempX.Popups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NoUserInformationPopup : BasePopupPage
    {
        /// <summary>
        /// InitializeComponent builds the controls declared in the paired XAML file.
        /// </summary>
        public NoUserInformationPopup() => InitializeComponent();
    }
}
