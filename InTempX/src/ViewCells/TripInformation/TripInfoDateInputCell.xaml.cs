/*
 * A Xamarin.Forms content view whose content is defined in XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace InTempX.ViewCells.TripInformation
{
    public partial class TripInfoDateInputCell : ContentView
    {
        public TripInfoDateInputCell()
        {
            // Loads the XAML layout; named elements stay null until it runs.
            InitializeComponent();
        }
    }
}
