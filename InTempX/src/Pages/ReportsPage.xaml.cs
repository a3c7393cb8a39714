/*
 * Xamarin.Forms page whose whole layout comes from its compiled XAML; the code adds no behaviour.
 */
using InTempX.Models;
using InTempX.Services;
using InTempX.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace InTempX.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ReportsPage : ContentPage
    {
        public ReportsPage()
        {
            // Builds the XAML-declared controls, so named elements are null until this call has
            // run.
            InitializeComponent();
        }
    }
}
