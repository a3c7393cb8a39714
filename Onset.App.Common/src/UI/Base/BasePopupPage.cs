using Rg.Plugins.Popup.Pages;

namespace OnsetApp.UI.Popups
{
    /// <summary>
    /// Base of the app's popups: a popup page shown on the popup stack by the navigation service,
    /// bound to its view model like any page. Popups close through their view model's commands, so
    /// a tap outside the popup leaves it open.
    /// </summary>
    public class BasePopupPage : PopupPage
    {
        public BasePopupPage()
        {
            CloseWhenBackgroundIsClicked = false;
        }
    }
}
