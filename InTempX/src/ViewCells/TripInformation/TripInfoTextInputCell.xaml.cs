/*
 * Code-behind for a XAML-defined view whose constructor only builds the markup.
 */
using Xamarin.CommunityToolkit.Behaviors;
using Xamarin.Forms;

namespace InTempX.ViewCells.TripInformation
{
    public partial class TripInfoTextInputCell : ContentView
    {
        public TripInfoTextInputCell()
        {
            // Named XAML elements stay null until this call.
            InitializeComponent();
        }
    }
}
