/*
 * Builds the supported-devices list in code, with the title and items bound to the view model and
 * colours taken as dynamic theme resources; rows show text only and cannot be selected.
 */
using OnsetApp.UI.ViewModels;
using Xamarin.Forms;

namespace OnsetApp.UI.Pages
{
    /// <summary>The supported models (bound to a SupportedDevicesViewModel), one per row.</summary>
    public class SupportedDevicesPage : ContentPage
    {
        public SupportedDevicesPage()
        {
            this.SetBinding(TitleProperty, nameof(SupportedDevicesViewModel.Title));
            SetDynamicResource(BackgroundColorProperty, "BackgroundColor1");
            var list = new ListView
            {
                AutomationId = "SupportedDevicesList",
                SelectionMode = ListViewSelectionMode.None,
                ItemTemplate = new DataTemplate(() =>
                {
                    var cell = new TextCell();
                    // The "." path binds the cell text to the whole item rather than to one of its
                    // members.
                    cell.SetBinding(TextCell.TextProperty, ".");
                    cell.SetDynamicResource(TextCell.TextColorProperty, "ColorValueText");
                    return cell;
                })
            };
            list.SetBinding(ListView.ItemsSourceProperty, nameof(SupportedDevicesViewModel.Devices));
            Content = list;
        }
    }
}
