/*
 * Code-behind for a Xamarin.Forms page that only loads its XAML-declared layout on construction.
 */
using InTempX.Services;
using InTempX.ViewModels.Devices;
using OnsetApp.UI.Pages;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace InTempX.Pages
{
    public partial class SetReminderPage : ContentPage
    {
        public SetReminderPage()
        {
            // Named elements from the XAML stay null until this call builds them.
            InitializeComponent();
        }
    }
}
