/*
 * Code-behind for a popup page that adds no logic beyond loading its compiled XAML layout.
 */
using OnsetApp.UI.Popups;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace InTempX.Popups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BulkConfigureQueuePopup : BasePopupPage
    {
        public BulkConfigureQueuePopup()
        {
            // Builds the XAML-declared controls, so anything touching them must come after this
            // call.
            InitializeComponent();
        }
    }
}
