/*
 * Runs xUnit tests against one live app instance shared through the "app" collection, driving it
 * the way a user would. Each test first uses the shared steps to bring the app to a known state,
 * such as the login page, a logged-in standalone user or a cloud user in the store. It then taps
 * view-model commands and waits for pages, toasts and dialogs. Assertions read the results from
 * the view models, AppPreferences, the app's SQLite repositories and the cloud store's state.
 * Since the app and its data outlive each test, users are made only when missing, and the store's
 * state file and the server environment are put back after the tests that change them.
 */
using System.Linq;
using InTempX.Helpers;
using InTempX.Models.DatabaseEntities;
using InTempX.Pages;
using InTempX.Popups;
using InTempX.Services.Interfaces;
using InTempX.ViewModels;
using InTempX.ViewModels.Login;
using OnsetApp.UI.Interfaces;
using OnsetApp.UI.Models.Options;
using OnsetApp.UI.Services.SqliteService;
using Xunit;
using static InTempX.Tests.AccountsSteps;

namespace InTempX.Tests
{
    // Users and accounts, each run from the login page or a tab as a user runs it.
    [Collection("app")]
    public class AccountsTests
    {
        /// <summary>
        /// The one running app handed to the constructor for the "app" collection, so users,
        /// preferences and pages left by one test are what the next one starts from.
        /// </summary>
        readonly RunningApp _app;

        public AccountsTests(RunningApp app) => _app = app;

        /// <summary>
        /// Reads the users table straight from the SQLite repository rather than through the
        /// account service, so assertions see what was stored. Returns null when no row has the
        /// e-mail, and SingleOrDefault throws if more than one row has it.
        /// </summary>
        User UserRow(string email) => _app.Resolve<ISqliteRepository<User>>().GetAllRecords().Result.SingleOrDefault(u => u.EmailAddress == email);

        /// <summary>
        /// Goes to the login page with nobody logged in, picks the cloud or standalone tab, then
        /// types the credentials on the main thread because the values are bound to the page.
        /// Nothing is submitted: the caller taps the returned view model's commands.
        /// </summary>
        LoginPageViewModel TypeOnLoginPage(bool cloud, string email, string password)
        {
            ChooseUserType(_app, ShowLoginPage(_app), cloud);
            var login = Login(_app);
            _app.OnMain(() =>
            {
                login.Username.Value = email;
                login.Password.Value = password;
            });
            return login;
        }

        /// <summary>
        /// A password that does not match gives the invalid-credentials toast and stays on the
        /// login page. The right one opens the Loggers tab and stores the user's e-mail and first
        /// name in the account preferences, with the cloud flag off.
        /// </summary>
        [Fact]
        public void StandaloneLoginOpensTheLoggersTab()
        {
            RegisterStandalone(_app);
            var login = TypeOnLoginPage(false, StandaloneEmail, "wrong1");
            // The count is taken before the tap so WaitForToast only accepts a toast shown after
            // it. For example, with 4 toasts already shown it skips those 4, so an identical toast
            // from an earlier test cannot end the wait.
            var toasts = Toasts(_app).Count;
            _app.Tap(login.LoginCommand);
            WaitForToast(_app, Text("MessageInvalidUserCreds"), toasts);
            Assert.IsType<LoginPage>(_app.ShownPage);

            // Only the password changes; the e-mail typed before stays in the field, so the second
            // tap retries the same user.
            _app.OnMain(() => login.Password.Value = StandalonePassword);
            _app.Tap(login.LoginCommand);
            _app.WaitForPage<DevicesPage>();
            Assert.Equal(StandaloneEmail, AppPreferences.Account["Username"]);
            Assert.Equal("Sam", AppPreferences.Account["FirstName"]);
            Assert.False(AppPreferences.IsInTempConnectUser);
        }

        [Fact]
        public void LoginChecksTheEmailBeforeAsking()
        {
            // An empty e-mail is caught by the field's own validation, and the page stays where it
            // is.
            var login = TypeOnLoginPage(false, "", "pass123");
            _app.Tap(login.LoginCommand);
            Assert.Contains(Text("EmailRequiredErrorMsg"), login.Username.Errors);
            _app.OnMain(() => login.Username.Value = "abc");
            _app.Tap(login.LoginCommand);
            // Equal on the whole array shows that once the field has text, the errors hold only
            // the format message, not the required message as well.
            Assert.Equal(new[] { Text("InvalidEmailErrorMsg") }, login.Username.Errors);
            Assert.IsType<LoginPage>(_app.ShownPage);
        }

        /// <summary>
        /// Cloud login against the cloud store: a bad password, then a store that cannot be read,
        /// then success. After success the local user mirrors the cloud account, role and
        /// privileges, the account becomes the selected one, and the store's logger names are
        /// copied into the local DeviceName table.
        /// </summary>
        [Fact]
        public void CloudLoginSavesTheAccountAndShowsItOnTheUserTab()
        {
            var accountId = MakeCloudUser(_app, CloudEmail, CloudPassword, CloudAccountName, CloudRole, AllPrivileges);
            // Gives a logger a name in the cloud account so the end of the test can check it
            // arrives locally under this account.
            _app.Cloud.Store.SetLoggerName(accountId, "21400777", "Vaccine fridge");
            var login = TypeOnLoginPage(true, CloudEmail, "wrong1");
            var toasts = Toasts(_app).Count;
            _app.Tap(login.LoginCommand);
            WaitForToast(_app, Text("MessageInvalidUsernameOrPasswordOrAccountLockedmessage"), toasts);

            // The cloud fails (its store can't be read, a server error): the app says so.
            var state = System.IO.Path.Combine(_app.Cloud.Store.DataFolder, "state.json");
            // Keeps the state file's text so it can be written back. Writing "{" leaves JSON that
            // cannot be parsed, so the cloud request fails and the app shows its unknown-error
            // toast.
            var kept = System.IO.File.ReadAllText(state);
            System.IO.File.WriteAllText(state, "{");
            toasts = Toasts(_app).Count;
            _app.OnMain(() => login.Password.Value = CloudPassword);
            _app.Tap(login.LoginCommand);
            WaitForToast(_app, Text("MessageUnknownError"), toasts);
            Assert.IsType<LoginPage>(_app.ShownPage);
            // Puts the state back before the last tap; the right password is still in the field,
            // so this tap logs in.
            System.IO.File.WriteAllText(state, kept);

            _app.Tap(login.LoginCommand);
            _app.WaitForPage<DevicesPage>();
            var user = _app.Resolve<IUserAccountService>().GetUserByEmail(CloudEmail).Result;
            Assert.True(user.IsInTempConnectUser);
            // Assert.Single both checks that there is exactly one account and returns it; the role
            // below is read the same way.
            var account = Assert.Single(user.Accounts);
            Assert.Equal(accountId, account.AccountId);
            Assert.Equal(CloudAccountName, account.Name);
            var role = Assert.Single(account.Roles);
            Assert.Equal(CloudRole, role.Role);
            // Both sides are sorted, so the keys must match as lists regardless of the order the
            // store keeps them in.
            Assert.Equal(AllPrivileges.OrderBy(k => k), role.Privileges.Select(p => p.Key).OrderBy(k => k));
            // The selected id is the local account's Id, not the AccountId the store gave it,
            // which was compared above.
            Assert.Equal(account.Id, AppPreferences.SelectedAccountId);
            // The names may be written after the Loggers tab shows, so this check polls instead of
            // asserting at once.
            _app.WaitFor(() => _app.Resolve<ISqliteRepository<DeviceName>>().GetAllRecords().Result
                .Any(n => n.SerialNumber == "21400777" && n.Name == "Vaccine fridge" && n.AccountId == account.Id), "the logger names");

            ShowTab<UserInfoPage>(_app);
            var userTab = _app.Resolve<UserInfoPageViewModel>();
            Assert.True(userTab.IsInTempConnectUser);
            Assert.Equal(CloudRole, Assert.Single(userTab.Roles).InfoKey);
            // One privilege entry per key: with every privilege given, that is
            // AllPrivileges.Length, ten here.
            Assert.Equal(AllPrivileges.Length, userTab.Privileges.Count);
        }

        /// <summary>
        /// Forgot password from both tabs: each unusable e-mail is answered with a dialog or toast
        /// before anything is sent. A known cloud e-mail records a reset in the cloud store, and a
        /// standalone e-mail records one whose text carries the user's stored password.
        /// </summary>
        [Fact]
        public void ForgotPasswordAsksTheCloudForAReset()
        {
            MakeCloudUser(_app, CloudEmail, CloudPassword, CloudAccountName, CloudRole, AllPrivileges);
            // Both users must exist: the cloud one for the cloud reset and the standalone one
            // whose row the local reset reads.
            RegisterStandalone(_app);
            var login = TypeOnLoginPage(true, "", "");
            _app.Tap(login.ForgotPasswordCommand);
            // Each dialog is answered with its button and waited off the popup stack before the
            // next attempt.
            AnswerDialog(_app, WaitForDialog(_app, Text("EmailRequireMessage")), OnsetApp.UI.Resources.AppResources.ButtonOK);
            _app.OnMain(() => login.Username.Value = "carla@");
            _app.Tap(login.ForgotPasswordCommand);
            // The format message is built from the typed text, so the expected text is formatted
            // the same way to match the dialog exactly.
            AnswerDialog(_app, WaitForDialog(_app, string.Format(Text("UsernameInvalidText"), "carla@")), OnsetApp.UI.Resources.AppResources.ButtonOK);

            _app.OnMain(() => login.Username.Value = CloudEmail);
            var toasts = Toasts(_app).Count;
            _app.Tap(login.ForgotPasswordCommand);
            // A valid e-mail first asks for confirmation; only the send button makes the request.
            // The store's reset entries are matched through their text.
            AnswerDialog(_app, WaitForDialog(_app, string.Format(Text("PasswordRecoveryText"), CloudEmail)), Text("SendButtonText"));
            WaitForToast(_app, Text("EmailSentSuccessMessage"), toasts);
            Assert.Contains(_app.Cloud.Store.Read().PasswordResets, r => r.ToString().Contains(CloudEmail));

            // A standalone user's reset sends the stored password to the cloud.
            ChooseUserType(_app, (LoginPage)_app.ShownPage, cloud: false);
            // The same login view model serves both tabs, so the fields are typed through the one
            // got earlier. An e-mail with no local user is answered with a toast, not a dialog.
            _app.OnMain(() => login.Username.Value = "nobody@example.com");
            toasts = Toasts(_app).Count;
            _app.Tap(login.ForgotPasswordCommand);
            WaitForToast(_app, Text("UserNotExistMessage"), toasts);
            _app.OnMain(() => login.Username.Value = StandaloneEmail);
            toasts = Toasts(_app).Count;
            _app.Tap(login.ForgotPasswordCommand);
            AnswerDialog(_app, WaitForDialog(_app, string.Format(Text("PasswordRecoveryText"), StandaloneEmail)), Text("SendButtonText"));
            WaitForToast(_app, Text("EmailSentSuccessMessage"), toasts);
            // The reset's text must contain the password as the users table holds it.
            Assert.Contains(_app.Cloud.Store.Read().PasswordResets, r => r.ToString().Contains(StandaloneEmail) && r.ToString().Contains(UserRow(StandaloneEmail).Password));
        }

        /// <summary>
        /// The create command stays disabled until the fields are valid, and an e-mail that a user
        /// already has is refused with a dialog without changing that user's row.
        /// </summary>
        [Fact]
        public void RegisterChecksTheFormAndRefusesATakenEmail()
        {
            RegisterStandalone(_app);
            var login = ShowLoginPage(_app);
            ChooseUserType(_app, login, cloud: false);
            _app.Tap(Login(_app).SignUpCommand);
            var register = (RegisterPageViewModel)_app.WaitForPage<RegisterPage>().BindingContext;
            _app.OnMain(() =>
            {
                register.FirstName.Value = "Ann";
                register.LastName.Value = "Other";
                register.Email.Value = "ann@example";
                register.Password.Value = "x";
            });
            // CanExecute is read directly, so the validation state is checked without a tap.
            Assert.False(register.CreateAccountCommand.CanExecute(null));
            // The length message takes the limits 3 and 12 as format arguments; a one-character
            // password is under 3, while "abc" below has 3 and passes.
            Assert.Contains(string.Format(Text("PasswordLengthErrorMsg"), 3, 12), register.Password.Errors);
            Assert.Contains(Text("InvalidEmailErrorMsg"), register.Email.Errors);

            _app.OnMain(() =>
            {
                register.Email.Value = StandaloneEmail;
                register.Password.Value = "abc";
            });
            Assert.True(register.CreateAccountCommand.CanExecute(null));
            _app.Tap(register.CreateAccountCommand);
            AnswerDialog(_app, WaitForDialog(_app, Text("UserAlreadyInDbMessage")), OnsetApp.UI.Resources.AppResources.ButtonOK);
            // The refused save left the existing row alone: its first name is not the one typed
            // here.
            Assert.NotEqual("Ann", UserRow(StandaloneEmail).FirstName);
            _app.Tap(register.CancelCommand);
            _app.WaitForPage<LoginPage>();
        }

        /// <summary>
        /// The popup's cloud sign-up opens the portal's new-account address and leaves the login
        /// page. The cloud-credentials way shows the login page with the cloud flag set. The local
        /// way opens the register page, whose user is saved as an active standalone user and filled
        /// in on the login page.
        /// </summary>
        [Fact]
        public void NoUsersPopupOffersItsThreeWays()
        {
            ShowNoUsersPopup();
            // The popup is brought up again for each way, since each command closes it.
            _app.Tap(((NoUserInformationViewModel)_app.ShownPage.BindingContext).CreateInTempConnectUserCommand);
            _app.WaitForPage<LoginPage>();
            // Launcher.Opened lists the addresses opened, latest last; it must be the current
            // environment's portal with "new" appended.
            Assert.Equal(AppUtilityMethods.GetInTempConnectPortalUrlAsPerCurrentEnvironment() + "new", Xamarin.Essentials.Launcher.Opened.Last().ToString());

            // Switched back to standalone so the next part shows that the cloud-credentials way
            // itself sets the cloud flag.
            ChooseUserType(_app, (LoginPage)_app.ShownPage, cloud: false);
            ShowNoUsersPopup();
            _app.Tap(((NoUserInformationViewModel)_app.ShownPage.BindingContext).LoginWithInTempConnectCredentialsCommand);
            _app.WaitForPage<LoginPage>();
            Assert.True(Login(_app).IsIntempConnectUser);

            ShowNoUsersPopup();
            _app.Tap(((NoUserInformationViewModel)_app.ShownPage.BindingContext).CreateLocalUserCommand);
            var register = (RegisterPageViewModel)_app.WaitForPage<RegisterPage>().BindingContext;
            _app.OnMain(() =>
            {
                register.FirstName.Value = "Nora";
                register.LastName.Value = "First";
                register.Email.Value = "nora.first@example.com";
                register.Password.Value = "nora12";
                register.Company.Value = "Cold Lab";
            });
            _app.Tap(register.CreateAccountCommand);
            _app.WaitForPage<LoginPage>();
            var row = UserRow("nora.first@example.com");
            Assert.False(row.IsInTempConnectUser);
            Assert.True(row.IsActive);
            // The row keeps the password exactly as typed.
            Assert.Equal("nora12", row.Password);
            Assert.Equal("nora.first@example.com", Login(_app).Username.Value);
        }

        // The popup the first start shows when there are no users; once it is gone, the popup as the
        // start shows it.
        void ShowNoUsersPopup()
        {
            // Waits on the same database check as the first-start step, so a first-start popup
            // still on its way is not missed. If that popup is up, it is used as it is.
            _app.WaitFor(() => AppPreferences.CurrentDatabaseVersion == 45, "the start's database check");
            if (_app.ShownPage is NoUserInformationPopup)
                return;
            ShowLoginPage(_app);
            // Otherwise the popup is opened over the login page by navigating to its view model.
            _app.OnMain(() => _app.Resolve<INavigationService>().NavigateToAsync<NoUserInformationViewModel>());
            _app.WaitForPage<NoUserInformationPopup>();
        }

        [Fact]
        public void CreatingACloudAccountOpensThePortal()
        {
            TypeOnLoginPage(true, "", "");
            // Counted before the tap so the wait ends only on a new address, not one left by
            // another test.
            var opened = Xamarin.Essentials.Launcher.Opened.Count;
            _app.Tap(Login(_app).SignUpCommand);
            _app.WaitFor(() => Xamarin.Essentials.Launcher.Opened.Count > opened, "the browser");
            Assert.Equal(AppUtilityMethods.GetInTempConnectPortalUrlAsPerCurrentEnvironment() + "new", Xamarin.Essentials.Launcher.Opened.Last().ToString());
        }

        [Fact]
        public void PickingAPreviousUserFillsTheEmail()
        {
            // The standalone user is made first so the list of earlier users has its e-mail.
            RegisterStandalone(_app);
            var login = TypeOnLoginPage(false, "", "");
            // The list shows as an option popup; the chosen row is passed as the command parameter
            // of ItemSelectedCommand.
            _app.Tap(login.ListUsersCommand);
            var popup = _app.WaitForPage<OptionSelectionPopup>();
            var options = (OptionSelectionPopupViewModel)popup.BindingContext;
            var sam = options.Options.Single(o => o.Option == StandaloneEmail);
            _app.Tap(options.ItemSelectedCommand, sam);
            _app.WaitForPage<LoginPage>();
            // Polled because the e-mail is filled in after the popup closes.
            _app.WaitFor(() => login.Username.Value == StandaloneEmail, "the e-mail filled in");
        }

        /// <summary>
        /// One cloud user in two accounts with different roles. Login asks which account to use,
        /// and the chosen account's privileges apply. Switching from the User tab changes the
        /// selected account, and switching while bulk configure is on ends bulk mode.
        /// </summary>
        [Fact]
        public void AUserOfTwoAccountsChoosesAndSwitchesTheAccount()
        {
            const string email = "mia.multi@example.com", password = "multi1";
            var first = MakeCloudUser(_app, email, password, "Alpha Pharma", "Operator", AllPrivileges);
            // The second call finds the user but not among the new account's members, so AddUser
            // is called for that account. That account's role grants view-report only.
            var second = MakeCloudUser(_app, email, password, "Beta Foods", "Viewer", new[] { "VIEW_REPORT" });
            var login = TypeOnLoginPage(true, email, password);
            _app.Tap(login.LoginCommand);
            PickAccount("Beta Foods");
            _app.WaitForPage<DevicesPage>();
            // The cloud service's account must use the second account's id as well.
            Assert.Equal(second, ((LorraVex.Cloud.InTemp.InTempAccount)_app.Resolve<ICloudService>().Account).CurrentWebAccountId);
            var privileges = _app.Resolve<IUserPrivilegesService>();
            Assert.Equal("Beta Foods", AppPreferences.Account["AccountName"]);
            Assert.True(privileges.HasPrivileges(new[] { "VIEW_REPORT" }));
            // View-report is granted and connect-logger is not, the difference between the two
            // roles.
            Assert.False(privileges.HasPrivileges(new[] { "CONNECT_LOGGER" }));

            ShowTab<UserInfoPage>(_app);
            _app.Tap(_app.Resolve<UserInfoPageViewModel>().TapCommand, Text("LabelAccount"));
            PickAccount("Alpha Pharma");
            // Polled because the privileges change some time after the choice.
            _app.WaitFor(() => privileges.HasPrivileges(new[] { "CONNECT_LOGGER", "MANAGE_SHIPMENTS" }, true), "the first account's privileges");
            // The local account is looked up by the cloud AccountId, and its Id must be the
            // selected one.
            Assert.Equal(_app.Resolve<IUserAccountService>().GetUserByEmail(email).Result.Accounts.Single(a => a.AccountId == first).Id,
                         AppPreferences.SelectedAccountId);

            // Choosing the account again while bulk configure is on ends bulk mode, on the tiles too.
            ShowTab<DevicesPage>(_app);
            // The view model and one tile are held across the tab changes, so the end checks the
            // very objects bulk mode was turned on for.
            var loggers = _app.Loggers();
            var tile = _app.FindInList("21400102");
            _app.Tap(loggers.BulkConfigureCommand);
            _app.WaitFor(() => tile.IsBulkConfigureInProcess, "bulk mode");
            ShowTab<UserInfoPage>(_app);
            _app.Tap(_app.Resolve<UserInfoPageViewModel>().TapCommand, Text("LabelAccount"));
            PickAccount("Beta Foods");
            // Both the list's flag and the tile's flag must clear.
            _app.WaitFor(() => !loggers.IsBulkConfigureInProcess && !tile.IsBulkConfigureInProcess, "bulk mode to end");
        }

        // Taps the account's row in the account popup, then Select.
        void PickAccount(string name)
        {
            var choice = (AccountSelectionViewModel)_app.WaitForPage<AccountSelectionPopup>().BindingContext;
            // InTempAccounts may be null or still filling when the popup shows, hence the
            // null-safe check that the name is listed.
            _app.WaitFor(() => choice.InTempAccounts?.Any(a => a.Name == name) == true, "the accounts listed");
            _app.OnMain(() =>
            {
                // Sets both the row's flag and the view model's selection before the Select
                // command runs.
                var row = choice.InTempAccounts.Single(a => a.Name == name);
                row.IsSelected = true;
                choice.SelectedAccount = row;
            });
            _app.Tap(choice.AccountSelectedCommand);
            _app.WaitFor(() => !(_app.ShownPage is AccountSelectionPopup), "the account popup to close");
        }

        /// <summary>
        /// Logout by hand empties the account's user name but keeps the last e-mail and fills it in
        /// on the login page. A stay in the background longer than the auto-logout time logs the
        /// user out on return.
        /// </summary>
        [Fact]
        public void LogoutByHandAndAfterAQuarterHourInTheBackground()
        {
            LogInStandalone(_app);
            ShowTab<UserInfoPage>(_app);
            _app.Tap(_app.Resolve<UserInfoPageViewModel>().LogoutCommand);
            _app.WaitForPage<LoginPage>();
            // The entry is emptied, so it compares equal to an empty string.
            Assert.Equal(string.Empty, AppPreferences.Account["Username"]);
            Assert.Equal(StandaloneEmail, AppPreferences.LastLoggedInUserEmail);
            Assert.Equal(StandaloneEmail, Login(_app).Username.Value);

            LogInStandalone(_app);
            // Drives the activity's lifecycle calls in the platform's order: pause and stop now,
            // restart, start and resume later.
            _app.Phone.CallActivityOnPause(_app.Activity);
            _app.Phone.CallActivityOnStop(_app.Activity);
            // The phone stays in the background for 16 minutes (the pause time the settings keep,
            // moved back).
            var pausedAt = typeof(SettingPageViewModel).GetField("_autoLogoutDateTime", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            var settings = _app.Resolve<SettingPageViewModel>();
            // The private field is changed by reflection, so the time is shifted rather than
            // waited out.
            pausedAt.SetValue(settings, ((System.DateTime)pausedAt.GetValue(settings)).AddMinutes(-16));
            _app.Phone.CallActivityOnRestart(_app.Activity);
            _app.Phone.CallActivityOnStart(_app.Activity);
            _app.Phone.CallActivityOnResume(_app.Activity);
            // The return lands on the login page and clears the account's user id.
            _app.WaitForPage<LoginPage>();
            Assert.False(IsLoggedIn(_app));
            Assert.Equal(string.Empty, AppPreferences.Account["UserId"]);
        }

        /// <summary>
        /// Pause and resume straight away: the Loggers tab stays and the user stays logged in. The
        /// checks run right after the resume calls, with no wait.
        /// </summary>
        [Fact]
        public void AShortTimeInTheBackgroundKeepsTheUserIn()
        {
            LogInStandalone(_app);
            _app.Phone.CallActivityOnPause(_app.Activity);
            _app.Phone.CallActivityOnStop(_app.Activity);
            _app.Phone.CallActivityOnRestart(_app.Activity);
            _app.Phone.CallActivityOnStart(_app.Activity);
            _app.Phone.CallActivityOnResume(_app.Activity);
            Assert.IsType<DevicesPage>(_app.ShownPage);
            Assert.True(IsLoggedIn(_app));
        }

        /// <summary>
        /// A standalone user edits their own profile, then another user from the list: an e-mail
        /// already taken is refused, and turning the user inactive moves them to the disabled list
        /// and makes their login fail.
        /// </summary>
        [Fact]
        public void AStandaloneUserManagesTheUsers()
        {
            const string lena = "lena.lead@example.com";
            // With a standalone user logged in, the next user is added from the User tab's user
            // list rather than from the login page.
            LogInStandalone(_app, lena, "lena12");
            RegisterStandalone(_app, "otto.other@example.com", "otto12", "Otto", "Other");
            var users = _app.Resolve<StandAloneUsersViewModel>();
            _app.WaitFor(() => users.EnabledUsers.Any(u => u.EmailAddress == "otto.other@example.com"), "the new user listed");

            ShowTab<UserInfoPage>(_app);
            _app.Tap(_app.Resolve<UserInfoPageViewModel>().LocalUserTapCommand, Text("LabelMyUserProfile"));
            var edit = (RegisterPageViewModel)_app.WaitForPage<RegisterPage>().BindingContext;
            _app.WaitFor(() => edit.Email.Value == lena, "the own profile");
            System.Threading.Thread.Sleep(300); // the page reads the user's row as it opens
            // The active switch is hidden on the own profile and shown for another user below.
            Assert.False(edit.ShouldShowActiveUserSwitch);
            _app.OnMain(() => edit.FirstName.Value = "Samuel");
            // CreateAccountCommand also saves an edit; the change reaches both the row and the
            // account preferences, while the other user's row is left as it was.
            _app.Tap(edit.CreateAccountCommand);
            _app.WaitForPage<UserInfoPage>();
            Assert.Equal("Samuel", UserRow(lena).FirstName);
            Assert.Equal("Samuel", AppPreferences.Account["FirstName"]);
            Assert.Equal("Otto", UserRow("otto.other@example.com").FirstName);

            _app.Tap(_app.Resolve<UserInfoPageViewModel>().LocalUserTapCommand, Text("LabelAllUser"));
            _app.WaitForPage<StandAloneUsersPage>();
            _app.WaitFor(() => users.EnabledUsers.Any(u => u.EmailAddress == "otto.other@example.com"), "the users listed");
            _app.Tap(users.EditUserCommand, users.EnabledUsers.Single(u => u.EmailAddress == "otto.other@example.com"));
            _app.WaitForPage<RegisterPage>();
            // The view model got for the own profile is read here too; the wait passes once it
            // holds the other user's details.
            _app.WaitFor(() => edit.FirstName.Value == "Otto", "the user's details");
            Assert.True(edit.IsEditMode);
            Assert.True(edit.ShouldShowActiveUserSwitch);
            // Another user's e-mail is refused.
            _app.OnMain(() => edit.Email.Value = lena);
            _app.Tap(edit.CreateAccountCommand);
            AnswerDialog(_app, WaitForDialog(_app, Text("UserAlreadyInDbMessage")), OnsetApp.UI.Resources.AppResources.ButtonOK);
            Assert.Equal("Otto", UserRow("otto.other@example.com").FirstName);
            _app.OnMain(() => edit.Email.Value = "otto.other@example.com");
            // The e-mail is set back first, so this save only changes the active flag.
            _app.OnMain(() => edit.IsActiveUser = false);
            _app.Tap(edit.CreateAccountCommand);
            _app.WaitForPage<StandAloneUsersPage>();
            Assert.False(UserRow("otto.other@example.com").IsActive);
            // DisbledUsers holds the users that are not active.
            _app.WaitFor(() => users.DisbledUsers.Any(u => u.EmailAddress == "otto.other@example.com"), "the user listed as disabled");

            var login = TypeOnLoginPage(false, "otto.other@example.com", "otto12");
            var toasts = Toasts(_app).Count;
            _app.Tap(login.LoginCommand);
            // The disabled user's right password still gets the invalid-credentials toast.
            WaitForToast(_app, Text("MessageInvalidUserCreds"), toasts);
            Assert.IsType<LoginPage>(_app.ShownPage);
        }

        // The company a standalone user edits stays; the next user, who has none, sees neither it nor
        // the notes, and their report names no company.
        [Fact]
        public void AStandaloneUsersCompanyIsTheirsAlone()
        {
            LogInStandalone(_app, "cora.co@example.com", "cora12");
            var page = OwnProfile("cora.co@example.com");
            _app.OnMain(() =>
            {
                // The text goes into the page's entries, found by AutomationId, so the bindings
                // carry it to the view model.
                Find<Xamarin.Forms.Entry>(page, "companyNameEntry").Text = "Cold Lab";
                Find<Xamarin.Forms.Entry>(page, "notesEntry").Text = "Shelf 3";
            });
            _app.Tap(((RegisterPageViewModel)page.BindingContext).CreateAccountCommand);
            _app.WaitForPage<UserInfoPage>();
            // Opening the profile again shows whether the company was stored.
            page = OwnProfile("cora.co@example.com");
            Assert.Equal("Cold Lab", _app.OnMain(() => Find<Xamarin.Forms.Entry>(page, "companyNameEntry").Text));

            LogOut(_app);
            // Logs in the default standalone user, made first when missing.
            LogInStandalone(_app);
            page = OwnProfile(StandaloneEmail);
            Assert.Empty(_app.OnMain(() => Find<Xamarin.Forms.Entry>(page, "companyNameEntry").Text) ?? "");
            Assert.Empty(_app.OnMain(() => Find<Xamarin.Forms.Entry>(page, "notesEntry").Text) ?? "");
            _app.Tap(((RegisterPageViewModel)page.BindingContext).CancelCommand);
            _app.ReadOut("21400102", "Shelf", "Freezer", System.TimeSpan.FromMinutes(10));
            // The last shared file is the report PDF, turned into text.
            var pdf = ReportsSteps.PdfText(Xamarin.Essentials.Share.Requests.Last().File.FullPath);
            // Lines are trimmed, so only a line holding that word alone matches.
            Assert.Contains(pdf.Split('\n'), line => line.Trim() == "Account");
        }

        // The User tab's My User Profile row, tapped: the register page with the user's details.
        RegisterPage OwnProfile(string email)
        {
            ShowTab<UserInfoPage>(_app);
            _app.Tap(_app.Resolve<UserInfoPageViewModel>().LocalUserTapCommand, Text("LabelMyUserProfile"));
            var page = _app.WaitForPage<RegisterPage>();
            // The e-mail showing is the sign the user's row has been read.
            _app.WaitFor(() => ((RegisterPageViewModel)page.BindingContext).Email.Value == email, "the own profile");
            System.Threading.Thread.Sleep(300); // the page reads the user's row as it opens
            return page;
        }

        [Fact]
        public void TheServerEnvironmentChangesFromTheLoginPageAndFromSettings()
        {
            // The environment in force at the start is kept so the finally block can put it back
            // for the tests that follow.
            var before = OnsetApp.UI.Utilities.Preferences.CurrentEnvironment;
            try
            {
                var login = TypeOnLoginPage(true, "", "");
                var toasts = Toasts(_app).Count;
                // Five taps on the app version bring up the environment list.
                for (int tap = 0; tap < 5; tap++)
                    _app.Tap(login.AppVersionTappedCommand);
                var options = (OptionSelectionPopupViewModel)_app.WaitForPage<OptionSelectionPopup>().BindingContext;
                var qa = options.Options.Single(o => o.Option == nameof(LorraVex.Cloud.CloudEnvironment.QA));
                _app.Tap(options.ItemSelectedCommand, qa);
                _app.WaitFor(() => OnsetApp.UI.Utilities.Preferences.CurrentEnvironment == (int)LorraVex.Cloud.CloudEnvironment.QA, "the environment chosen");
                WaitForToast(_app, Text("MessageEnvChangeSuccess"), toasts);
                // The cloud service must report the chosen environment too, not only the
                // preference.
                Assert.Equal(LorraVex.Cloud.CloudEnvironment.QA, ((LorraVex.Cloud.InTemp.InTempAccountService)LorraVex.NorsaFen.Current.CloudManager.InTemp).Environment);

                LogInCloud(_app);
                var page = ShowTab<SettingPage>(_app);
                var settings = (SettingPageViewModel)page.BindingContext;
                Assert.True(settings.EnvironmentVisibility);
                while (!settings.IsDeveloperSettingVisible)
                    _app.Tap(settings.DeveloperModeCommand);
                _app.OnMain(() =>
                {
                    var picker = Find<Xamarin.Forms.Picker>(page, "EnvironmentPicker");
                    // The choice is made on the picker itself, found by AutomationId, so its
                    // binding carries it to the view model.
                    picker.SelectedItem = settings.EnvironmentList.Single(e => e.Type == LorraVex.Cloud.CloudEnvironment.Stagging);
                });
                _app.WaitFor(() => OnsetApp.UI.Utilities.Preferences.CurrentEnvironment == (int)LorraVex.Cloud.CloudEnvironment.Stagging, "the environment chosen");
                _app.WaitForPage<DevicesPage>();
                _app.WaitFor(() => IsLoggedIn(_app) && AppPreferences.Account["Username"] == CloudEmail, "the login again");
                // The user row records the environment as its integer value.
                Assert.Equal((int)LorraVex.Cloud.CloudEnvironment.Stagging, _app.Resolve<IUserAccountService>().GetUserByEmail(CloudEmail).Result.Environment);
            }
            finally
            {
                // Logs out first, then restores the preference and hands the old environment to
                // the cloud side.
                LogOut(_app);
                OnsetApp.UI.Utilities.Preferences.CurrentEnvironment = before;
                LorraVex.NorsaFen.Current.ChangeOnsetEnvironmentAsync((LorraVex.Cloud.CloudEnvironment)before);
            }
        }

        /// <summary>
        /// Searches the element and its logical children depth first for a T with the AutomationId,
        /// returning the first found or null. An element of type T with another AutomationId is
        /// passed over, and its children are still searched.
        /// </summary>
        static T Find<T>(Xamarin.Forms.Element element, string automationId) where T : Xamarin.Forms.VisualElement
        {
            if (element is T found && found.AutomationId == automationId)
                return found;
            return ((Xamarin.Forms.IElementController)element).LogicalChildren.Select(c => Find<T>(c, automationId)).FirstOrDefault(f => f != null);
        }
    }
}
