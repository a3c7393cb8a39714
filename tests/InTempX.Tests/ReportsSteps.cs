using System.Linq;
using System.Threading.Tasks;
using InTempX.Models.DatabaseEntities;
using InTempX.Services.Interfaces;
using InTempX.ViewModels.Login;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace InTempX.Tests
{
    // Steps the reports, profiles and settings tests share: a standalone user logged in, a tab opened.
    static class ReportsSteps
    {
        public const string Email = "reports@example.com";
        public const string Password = "secret";

        public static void LogInStandalone(this RunningApp app)
        {
            if (Helpers.AppUtilityMethods.IsUserLoggedIn() && Helpers.AppPreferences.Account["Username"] == Email)
                return;
            var users = app.Resolve<IUserAccountService>();
            if (!users.IsUserAlreadyPresent(Email).Result)
                users.AddUser(new User { EmailAddress = Email, FirstName = "Rae", LastName = "Ports", Password = Password, IsActive = true }).Wait();
            var login = app.Resolve<LoginPageViewModel>();
            app.WaitFor(() => PopupNavigation.Instance.PopupStack.Any(p => p.BindingContext == login), "the login page");
            while (app.OnMain(() => PopupNavigation.Instance.PopupStack.LastOrDefault()?.BindingContext != login))
                app.OnMain(() => PopupNavigation.Instance.PopAsync());
            app.OnMain(() => { login.IsIntempConnectUser = false; login.Username.Value = Email; login.Password.Value = Password; });
            app.Tap(login.LoginCommand);
            app.WaitFor(() => login.IsUserLoggedIn && !PopupNavigation.Instance.PopupStack.Any(), "the login to finish");
        }

        // The user taps a tab: 0 Loggers, 1 Reports, 2 Settings, 3 User.
        public static Page OpenTab(this RunningApp app, int index) => app.OnMain(() =>
        {
            var main = (TabbedPage)Application.Current.MainPage;
            main.CurrentPage = main.Children[index];
            return ((NavigationPage)main.CurrentPage).CurrentPage;
        });
    }
}
