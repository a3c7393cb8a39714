/*
 * Code-behind for a Xamarin.Forms view whose layout is defined in XAML.
 */
using Xamarin.Forms;

namespace InTempX.Views
{
    public partial class ReportInfoView : ContentView
    {
        public ReportInfoView()
        {
            // Builds the controls declared in the XAML before the view is used.
            InitializeComponent ();
        }
    }
}
