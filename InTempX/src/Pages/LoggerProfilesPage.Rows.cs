using Xamarin.Forms;

namespace InTempX.Pages
{
    /// <summary>
    /// LoggerProfilesPage.xaml names a view for each row kind of its lists (ViewCells.CardIconView,
    /// ProfileGroupTextHeaderView, ProfileTextHeaderView, Views.CardBarIconView); each takes its
    /// content from the page's templates in LoggerProfilesPage.LoggerProfileTemplates.cs,
    /// .GatewayHeaderTemplates.cs and .GatewayProfileRow.cs, built once a row is
    /// placed under the page.
    /// </summary>
    public partial class LoggerProfilesPage : ContentPage
    {
        internal static View CreateRow(Element row, string kind)
        {
            var page = FindPage(row);
            if (page == null) return null;
            switch (kind)
            {
                case "CardIconView":
                    return (View)page.CreateLoggerProfileItemTemplate().CreateContent();
                case "ProfileGroupTextHeaderView":
                    return (View)page.CreateProfileGroupHeaderTemplate().CreateContent();
                case "ProfileTextHeaderView":
                    return (View)page.gatewayProfilesHeaderTemplate.CreateContent();
                case "CardBarIconView":
                    return (View)new GatewayProfileRowTemplate { parentValues = new object[] { page } }.LoadDataTemplate();
                default:
                    return null;
            }
        }

        private static LoggerProfilesPage FindPage(Element element)
        {
            while (element != null && !(element is LoggerProfilesPage))
                element = element.Parent;
            return element as LoggerProfilesPage;
        }

        private sealed partial class GatewayProfileRowTemplate
        {
            internal object[] parentValues;
        }
    }
}
