using System.Linq;
using OnsetApp.BL.Helpers;
using OnsetApp.BL.Messages;
using OnsetApp.UI.Utilities;
using Xamarin.Forms;

namespace OnsetApp.UI.Themes
{
    /// <summary>
    /// Puts the colours of the chosen theme into the application's resources (the theme merged
    /// last wins) and keeps the choice in Preferences.CurrentTheme.
    /// </summary>
    public static class ThemeManager
    {
        public static void LoadTheme()
        {
            ApplyTheme(Preferences.CurrentTheme);
        }

        public static void ChangeTheme(Theme theme)
        {
            Preferences.CurrentTheme = theme;
            ApplyTheme(theme);
            OnsetApplication.AppMessenger.Publish(new LoadThemeMessage { NewTheme = theme });
        }

        private static void ApplyTheme(Theme theme)
        {
            var resources = Application.Current?.Resources;
            if (resources == null) return;
            var merged = resources.MergedDictionaries;
            foreach (var dictionary in merged.Where(d => d is LightTheme || d is DarkTheme).ToList())
                merged.Remove(dictionary);
            merged.Add(theme == Theme.Dark ? (ResourceDictionary)new DarkTheme() : new LightTheme());
        }
    }
}
