using System.Linq;
using InTempX.Helpers;
using InTempX.Pages;
using InTempX.Popups;
using InTempX.Services.Interfaces;
using InTempX.ViewModels;
using InTempX.ViewModels.Login;
using OnsetApp.UI.Controls.Components;
using OnsetApp.UI.Interfaces;
using Xamarin.Forms;

namespace InTempX.Tests
{
    // Steps a user takes around users and accounts, shared by the tests. Each brings the app to its
    // state from wherever it is, and does nothing when the app is there already.
    public static class AccountsSteps
    {
        public const string StandaloneEmail = "sam.stand@example.com";
        public const string StandalonePassword = "pass123";
        public const string CloudEmail = "carla.cloud@example.com";
        public const string CloudPassword = "cloudpw1";
        public const string CloudAccountName = "Cold Chain Co";
        public const string CloudRole = "Lab Manager";
        public const long CloudPasskey = 123456;

        public static readonly string[] AllPrivileges =
        {
            "CONNECT_LOGGER", "CONFIGURE_LOGGER", "FW_UPGRADE", "READOUT_STOP", "READOUT_NOW_CONTINUE",
            "READOUT_RESTART", "GATEWAY_ADMIN", "VIEW_REPORT", "DELETE_REPORT", "MANAGE_SHIPMENTS"
        };

        // A text of the app's resources (the labels rows and taps are keyed by).
        public static string Text(string name) =>
            new System.Resources.ResourceManager("InTempX.Resources.AppResources", typeof(InTempX.App).Assembly).GetString(name);

        public static LoginPageViewModel Login(RunningApp app) => app.Resolve<LoginPageViewModel>();

        public static bool IsLoggedIn(RunningApp app) => app.OnMain(() => Login(app).IsUserLoggedIn);

        public static string LoggedInEmail(RunningApp app) => IsLoggedIn(app) ? AppPreferences.Account["Username"] : null;

        // First start: the database check runs once the permissions are answered and, with no users,
        // shows the no-users popup; the user takes its third way (log in with cloud credentials),
        // which only closes it.
        public static void PassFirstStartPopup(RunningApp app)
        {
            app.WaitFor(() => AppPreferences.CurrentDatabaseVersion == 45, "the start's database check");
            if (app.ShownPage is NoUserInformationPopup popup)
            {
                app.Tap(((NoUserInformationViewModel)popup.BindingContext).LoginWithInTempConnectCredentialsCommand);
                app.WaitFor(() => !(app.ShownPage is NoUserInformationPopup), "the no-users popup to close");
            }
        }

        // The login page, nobody logged in.
        public static LoginPage ShowLoginPage(RunningApp app)
        {
            PassFirstStartPopup(app);
            LogOut(app);
            for (int back = 0; back < 5 && !(app.ShownPage is LoginPage); back++)
            {
                app.OnMain(() => app.Resolve<INavigationService>().NavigateBack());
                app.Phone.WaitForIdleSync();
            }
            return app.WaitForPage<LoginPage>();
        }

        // Swipes the login page's tabs to the cloud tab or the standalone tab.
        public static void ChooseUserType(RunningApp app, LoginPage page, bool cloud)
        {
            var wanted = cloud ? (int)LoginPageViewModel.UserType.InTempConnect : (int)LoginPageViewModel.UserType.Standalone;
            app.OnMain(() =>
            {
                var tabView = page.FindByName<OnsetTabView>("tabView");
                tabView.MoveBy(wanted - tabView.SelectedTab.Id);
                // The no-users popup's cloud way flags the cloud tab without showing it: swipe
                // away and back.
                if (Login(app).IsIntempConnectUser != cloud)
                {
                    tabView.MoveBy(cloud ? 1 : -1);
                    tabView.MoveBy(cloud ? -1 : 1);
                }
            });
            app.WaitFor(() => Login(app).IsIntempConnectUser == cloud, "the login tab");
        }

        // The tab whose first page is TPage, tapped in the tab bar.
        public static TPage ShowTab<TPage>(RunningApp app) where TPage : Page
        {
            app.OnMain(() =>
            {
                var tabs = (TabbedPage)Xamarin.Forms.Application.Current.MainPage;
                tabs.CurrentPage = tabs.Children.First(c => c is NavigationPage n && n.RootPage is TPage);
            });
            app.OnMain(() => app.Resolve<INavigationService>().PopToRoot());
            return app.WaitForPage<TPage>();
        }

        // A standalone user as the register page makes one: from the login page's standalone tab when
        // nobody is logged in, from the User tab's user list when a standalone user is.
        public static void RegisterStandalone(RunningApp app, string email = StandaloneEmail, string password = StandalonePassword,
                                              string firstName = "Sam", string lastName = "Stand")
        {
            var users = app.Resolve<IUserAccountService>();
            if (users.GetUserByEmail(email).Result != null)
                return;
            PassFirstStartPopup(app);
            if (IsLoggedIn(app) && !AppPreferences.IsInTempConnectUser)
            {
                ShowTab<UserInfoPage>(app);
                app.Tap(app.Resolve<UserInfoPageViewModel>().LocalUserTapCommand, Text("LabelAllUser"));
                app.WaitForPage<StandAloneUsersPage>();
                app.Tap(app.Resolve<StandAloneUsersViewModel>().AddUserCommand);
            }
            else
            {
                var login = ShowLoginPage(app);
                ChooseUserType(app, login, cloud: false);
                app.Tap(Login(app).SignUpCommand);
            }
            var register = (RegisterPageViewModel)app.WaitForPage<RegisterPage>().BindingContext;
            app.OnMain(() =>
            {
                register.FirstName.Value = firstName;
                register.LastName.Value = lastName;
                register.Email.Value = email;
                register.Password.Value = password;
            });
            app.Tap(register.CreateAccountCommand);
            app.WaitFor(() => !(app.ShownPage is RegisterPage), "the register page to close");
        }

        // Logged in as the standalone user (made first when missing), on the Loggers tab.
        public static DevicesPage LogInStandalone(RunningApp app, string email = StandaloneEmail, string password = StandalonePassword)
        {
            PassFirstStartPopup(app);
            if (LoggedInEmail(app) == email && !AppPreferences.IsInTempConnectUser)
                return ShowTab<DevicesPage>(app);
            RegisterStandalone(app, email, password);
            return LogInOnLoginPage(app, email, password, cloud: false);
        }

        // Logged in as a cloud user of an account in the cloud replacement, on the Loggers tab. The
        // account, its role (with the privileges given) and the user are made there first when missing.
        public static DevicesPage LogInCloud(RunningApp app, string email = CloudEmail, string password = CloudPassword,
                                             string accountName = CloudAccountName, string role = CloudRole, string[] privileges = null)
        {
            PassFirstStartPopup(app);
            MakeCloudUser(app, email, password, accountName, role, privileges ?? AllPrivileges);
            if (LoggedInEmail(app) == email && AppPreferences.IsInTempConnectUser)
                return ShowTab<DevicesPage>(app);
            return LogInOnLoginPage(app, email, password, cloud: true);
        }

        public static long MakeCloudUser(RunningApp app, string email, string password, string accountName, string role, string[] privileges)
        {
            var store = app.Cloud.Store;
            var account = store.Read().Accounts.FirstOrDefault(a => a.AccountName == accountName);
            var accountId = account?.AccountId ?? store.AddAccount(accountName, CloudPasskey);
            if (account == null || account.Roles.All(r => r.RoleName != role))
                store.AddRole(accountId, role, privileges);
            var state = store.Read();
            var user = state.Users.FirstOrDefault(u => u.EmailAddress == email);
            if (user != null && state.Accounts.First(a => a.AccountId == accountId).Members.Any(m => m.UserId == user.UserId))
                return accountId;
            store.AddUser(accountId, email, password, "Carla", "Cloud", new[] { role });
            return accountId;
        }

        static DevicesPage LogInOnLoginPage(RunningApp app, string email, string password, bool cloud)
        {
            var page = ShowLoginPage(app);
            ChooseUserType(app, page, cloud);
            var login = Login(app);
            app.OnMain(() =>
            {
                login.Username.Value = email;
                login.Password.Value = password;
            });
            app.Tap(login.LoginCommand);
            var devices = app.WaitForPage<DevicesPage>();
            app.WaitFor(() => login.IsUserLoggedIn, "the login to finish");
            return devices;
        }

        // Logged out by the User tab's logout, back on the login page.
        public static void LogOut(RunningApp app)
        {
            PassFirstStartPopup(app);
            if (!IsLoggedIn(app))
                return;
            ShowTab<UserInfoPage>(app);
            app.Tap(app.Resolve<UserInfoPageViewModel>().LogoutCommand);
            app.WaitForPage<LoginPage>();
            app.WaitFor(() => !Login(app).IsUserLoggedIn, "the logout");
        }

        // The toasts shown so far (the platform's toast service keeps them).
        public static System.Collections.Generic.List<(string Message, OnsetApp.UI.Enums.ToastType Type)> Toasts(RunningApp app)
        {
            var shown = ((OnsetApp.UI.Droid.Services.ToastMessageService)app.Resolve<IToastMessageService>()).Shown;
            lock (shown)
                return shown.ToList();
        }

        // Waits for a toast with the text, shown after the first `since` toasts (Toasts(app).Count
        // taken before the tap).
        public static void WaitForToast(RunningApp app, string message, int since) =>
            app.WaitFor(() => Toasts(app).Skip(since).Any(t => t.Message == message), "the toast " + message);

        // The dialog of the dialog service on top of the popups, waited for.
        public static OnsetApp.UI.Services.DialogService.DialogPopup WaitForDialog(RunningApp app, string message)
        {
            app.WaitFor(() => Dialog(message) != null, "the dialog " + message);
            return app.OnMain(() => Dialog(message));
        }

        static OnsetApp.UI.Services.DialogService.DialogPopup Dialog(string message) =>
            Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopupStack.OfType<OnsetApp.UI.Services.DialogService.DialogPopup>()
                .LastOrDefault(d => message == null || d.Message == message);

        // Taps a button of a message dialog (by its text).
        public static void AnswerDialog(RunningApp app, OnsetApp.UI.Services.DialogService.DialogPopup dialog, string buttonText)
        {
            var button = app.OnMain(() => ((StackLayout)dialog.Content).Children.OfType<StackLayout>().Last()
                .Children.OfType<Button>().First(b => b.Text == buttonText));
            app.Tap(button.Command);
            app.WaitFor(() => !Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopupStack.Contains(dialog), "the dialog to close");
        }
    }
}
