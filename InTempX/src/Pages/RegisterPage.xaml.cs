/*
 * Code-behind for a registration page: the constructor reads edit mode, email and display type
 * from a late-bound object, and OnBindingContextChanged copies them into a RegisterPageViewModel
 * once one is bound. It also widens the button row's side margins when the page is not taller than
 * wide.
 */
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;
using InTempX.ViewModels.Login;
using static OnsetApp.UI.Services.NavigationService;

namespace InTempX.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RegisterPage : ContentPage
    {
        /// <summary>
        /// Held here until a RegisterPageViewModel becomes the binding context.
        /// </summary>
        private readonly bool _isEditMode;
        private readonly string _email;
        private readonly bool _isLoggedInUser;
        private readonly DisplayType _displayType;

        /// <summary>
        /// userData is read late-bound, so a missing IsEditMode, EmailAddress or DisplayType member fails
        /// at run time here.
        /// </summary>
        public RegisterPage(dynamic userData)
        {
            InitializeComponent();
            On<iOS>().SetUseSafeArea(true);
            _isEditMode = userData.IsEditMode;
            _email = userData.EmailAddress;
            _displayType = userData.DisplayType;
        }

        protected override void OnBindingContextChanged ()
        {
            base.OnBindingContextChanged ();

            // Any other context, or null, leaves the captured values unapplied; each later change
            // to a new view model copies them again.
            if (BindingContext is RegisterPageViewModel model)
            {
                model.IsEditMode = _isEditMode;
                // Email is prefilled only when editing; otherwise the model's email is left as it
                // is.
                if (_isEditMode) model.Email.Value = _email;
                model.DisplayType = _displayType;
            }
        }
        
        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);

            //Portrait
            if (height > width)
                btnLayout.Margin = new Thickness(10, 10);
            //Landscape
            else
                btnLayout.Margin = new Thickness(100, 10);
        }
    }
}
