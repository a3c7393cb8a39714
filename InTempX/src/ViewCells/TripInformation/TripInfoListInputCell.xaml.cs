/*
 * Code-behind of a XAML content view whose constructor only loads its XAML.
 */
using Xamarin.Forms;

namespace InTempX.ViewCells.TripInformation
{
    public partial class TripInfoListInputCell : ContentView
    {
        public TripInfoListInputCell()
        {
            InitializeComponent();
        }
    }
}
