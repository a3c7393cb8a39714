// Stand-in for Rg.Plugins.Popup (not served here): a page shown over the app by PopupNavigation. There is
// no screen, so nothing is drawn or animated; a tap outside the popup is SendBackgroundClick, which closes
// the popup when CloseWhenBackgroundIsClicked is set.
using System.Linq;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Pages
{
    public class PopupPage : ContentPage
    {
        public static readonly BindableProperty CloseWhenBackgroundIsClickedProperty =
            BindableProperty.Create(nameof(CloseWhenBackgroundIsClicked), typeof(bool), typeof(PopupPage), true);

        public bool CloseWhenBackgroundIsClicked
        {
            get => (bool)GetValue(CloseWhenBackgroundIsClickedProperty);
            set => SetValue(CloseWhenBackgroundIsClickedProperty, value);
        }

        public async void SendBackgroundClick()
        {
            if (CloseWhenBackgroundIsClicked && Services.PopupNavigation.Instance.PopupStack.Contains(this))
                await Services.PopupNavigation.Instance.RemovePageAsync(this);
        }
    }
}
