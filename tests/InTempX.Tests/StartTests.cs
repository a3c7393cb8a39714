/*
 * Checks a first app start: it waits for the no-user popup, expects a login page on top of the
 * modal stack, then counts the seeded product and profile rows.
 */
using System.Linq;
using InTempX.Models.DatabaseEntities;
using OnsetApp.UI.Services.SqliteService;
using Xunit;

namespace InTempX.Tests
{
    [Collection("start")]
    public class StartTests
    {
        readonly RunningApp _app;

        public StartTests(RunningApp app) => _app = app;

        [Fact]
        public void FirstStartSeedsTheDatabaseAndAsksForAUser()
        {
            _app.WaitFor(() => _app.ShownPage is InTempX.Popups.NoUserInformationPopup, "the no-users popup");
            // The newest modal page must be a NavigationPage; otherwise the cast throws instead of
            // the assertion failing.
            Assert.IsType<InTempX.Pages.LoginPage>(_app.OnMain(() => ((Xamarin.Forms.NavigationPage)Xamarin.Forms.Application.Current.MainPage.Navigation.ModalStack.Last()).CurrentPage));
            var products = _app.Resolve<ISqliteRepository<Product>>();
            var profiles = _app.Resolve<ISqliteRepository<DeviceConfigurationProfile>>();
            Assert.Equal(13, products.GetAllRecords().Result.Count());
            // Profiles with IsWebConfig set are excluded, so only the other profiles count toward
            // nine.
            Assert.Equal(9, profiles.GetAllRecords().Result.Count(p => !p.IsWebConfig));
        }
    }
}
