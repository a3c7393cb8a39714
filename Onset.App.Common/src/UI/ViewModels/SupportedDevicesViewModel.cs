using System.Collections.Generic;
using System.Linq;
using OnsetApp.UI.Converters.PIDConverters;
using OnsetApp.UI.Resources;

namespace OnsetApp.UI.ViewModels
{
    /// <summary>
    /// The models the app can work with, by name.
    /// </summary>
    public class SupportedDevicesViewModel : BaseViewModel
    {
        public SupportedDevicesViewModel()
        {
            Title = AppResources.TitleSupportedDevices;
            Devices = PIDToModelNumberConverter.KnownModels.Values.OrderBy(x => x).ToList();
        }

        public List<string> Devices { get; }
    }
}
