/*
 * A page view model with no state or behavior beyond its base.
 */
using OnsetApp.UI.ViewModels;

namespace InTempX.ViewModels
{
    public class TripInformationPageViewModel : BaseViewModel
    {
        public TripInformationPageViewModel()
        {
        }
    }
}
