using InTempX.ViewCells;
using Xamarin.Forms;

namespace InTempX.Views
{
    /// <summary>A gateway profile with its drag handle (LoggerProfilesPage's gateway list).</summary>
    public class CardBarIconView : LoggerProfilesPageRow { }

    /// <summary>
    /// The footer of the gateway profiles: the add icon, which runs the page's AddProfileCommand while
    /// IsAddButtonVisible.
    /// </summary>
    public class AddIconView : ContentView
    {
        public AddIconView()
        {
            var icon = new Label { Text = "\uE900", HorizontalOptions = LayoutOptions.Center, VerticalOptions = LayoutOptions.Center };
            icon.SetDynamicResource(StyleProperty, "IconStyleMedium");
            var tap = new TapGestureRecognizer();
            tap.SetBinding(TapGestureRecognizer.CommandProperty, "AddProfileCommand");
            icon.GestureRecognizers.Add(tap);
            this.SetBinding(IsVisibleProperty, "IsAddButtonVisible");
            Content = icon;
        }
    }
}
