using Xamarin.Forms;

namespace OnsetApp.UI.Interfaces
{
    /// <summary>
    /// The app's templates for a device in the device list, one for each theme.
    /// </summary>
    public interface IDeviceTemplateProvider
    {
        DataTemplate DarkTemplate { get; }

        DataTemplate LightTemplate { get; }
    }
}
