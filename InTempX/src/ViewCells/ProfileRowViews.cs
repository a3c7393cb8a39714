using InTempX.Pages;
using Xamarin.Forms;

namespace InTempX.ViewCells
{
    /// <summary>
    /// A row of LoggerProfilesPage's lists; the page builds its content (LoggerProfilesPage.CreateRow)
    /// once the row is placed under it.
    /// </summary>
    public abstract class LoggerProfilesPageRow : ContentView
    {
        protected override void OnParentSet()
        {
            base.OnParentSet();
            if (Content == null)
                Content = LoggerProfilesPage.CreateRow(this, GetType().Name);
        }
    }

    /// <summary>A logger profile: its tile, which opens the profile when tapped.</summary>
    public class CardIconView : LoggerProfilesPageRow { }

    /// <summary>The header of the enabled or disabled profiles.</summary>
    public class ProfileGroupTextHeaderView : LoggerProfilesPageRow { }

    /// <summary>The header of the gateway profiles: how many are enabled and how to reorder them.</summary>
    public class ProfileTextHeaderView : LoggerProfilesPageRow { }
}
