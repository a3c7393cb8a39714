/*
 * Dark-theme resource dictionary; ThemeManager swaps it in, replacing any LightTheme or DarkTheme
 * already merged.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace OnsetApp.UI.Themes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DarkTheme : ResourceDictionary
    {
        public DarkTheme()
        {
            InitializeComponent();
        }
    }
}
