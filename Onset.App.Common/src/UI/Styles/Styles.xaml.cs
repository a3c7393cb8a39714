/*
 * Resource dictionary of shared styles, filled from its compiled XAML; ThemeManager removes only
 * theme dictionaries, never this one.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace OnsetApp.UI.Themes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Styles : ResourceDictionary
    {
        public Styles()
        {
            InitializeComponent();
        }
    }
}
