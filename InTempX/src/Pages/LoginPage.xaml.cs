/*
 * Shows a login screen with two swipeable tabs, one per user type, each a UserTypeSelectionView
 * bound to its own view model of title, instructions, arrow visibility and footer text. The
 * constructor loads the XAML, applies the iOS safe area, then fills the tab view. Padding follows
 * orientation on every size change, and the back button is swallowed.
 */
using System.Collections.ObjectModel;
using InTempX.Resources;
using InTempX.ViewCells;
using InTempX.ViewModels.Login;
using OnsetApp.UI.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;
using Page = Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page;

namespace InTempX.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoginPage : ContentPage
    {
        public LoginPage()
        {
            // Must run before SetupTabs, because it creates the tabView and layout elements the
            // later code uses.
            InitializeComponent();
            On<Xamarin.Forms.PlatformConfiguration.iOS>().SetUseSafeArea(true);

            SetupTabs();
        }

        void SetupTabs()
        {
            // The stand-alone tab lists six instructions and shows only the left arrow, since the
            // connect tab sits to its left.
            var standAloneUserViewModel = new UserTypeSelectionViewModel(AppResources.StandAloneUserTitle,
                new ObservableCollection<string>
                {
                    AppResources.StandaloneUserInstruction1,
                    AppResources.StandaloneUserInstruction2,
                    AppResources.StandaloneUserInstruction3,
                    AppResources.StandaloneUserInstruction4,
                    AppResources.StandaloneUserInstruction5,
                    AppResources.StandaloneUserInstruction6
                }, leftArrowVisible: true, rightArrowVisible: false,
                swipeFooterText: AppResources.SwipeRightForItcUser);
            // The connect tab lists three instructions and shows only the right arrow, leading to
            // the stand-alone tab.
            var connectUserViewModel = new UserTypeSelectionViewModel(AppResources.TitleInTempConnectUser,
                new ObservableCollection<string>
                {
                    AppResources.ItcUserInstruction1,
                    AppResources.ItcUserInstruction2,
                    AppResources.ItcUserInstruction3
                }, leftArrowVisible: false, rightArrowVisible: true,
                swipeFooterText: AppResources.SwipeLeftForStandaloneUser);

            // The connect-user tab gets Id 0 and is added first, so it comes before the
            // stand-alone tab; each view model's arrows and swipe message assume this order,
            // so swap them together.
            tabView.AddTab(new TabViewItem
            {
                Id = 0, MenuItem = new OnsetApp.UI.Models.MenuItem(), TabViewType = typeof(UserTypeSelectionView),
                TabViewViewmodel = connectUserViewModel
            }, false);
            tabView.AddTab(new TabViewItem
            {
                Id = 1, MenuItem = new OnsetApp.UI.Models.MenuItem(), TabViewType = typeof(UserTypeSelectionView),
                TabViewViewmodel = standAloneUserViewModel
            }, false);
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height); //must be called
            // A square size counts as portrait; for example 800 by 400 gives 100 horizontal and 20
            // vertical padding.
            if (width > height) //Landscape
            {
                layout.Padding = new Thickness(100, 20);
            }
            else //Portrait
            {
                layout.Padding = new Thickness(25, 10);
            }
        }

        /// <summary>
        /// Returning true marks the press as handled, so the page is never popped.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            // Don't allow users to go back
            return true;
        }
    }
}
