using System;
using Xamarin.Forms;

namespace OnsetApp.UI.Interfaces
{
    /// <summary>
    /// One entry of the main page: a tab (its title, icon, page type and view model type). The
    /// entry without a title is the tabbed main page itself.
    /// </summary>
    public class NavigationTabPage
    {
        public string Title { get; set; }

        public ImageSource Icon { get; set; }

        public Type Page { get; set; }

        public Type ViewModel { get; set; }
    }
}
