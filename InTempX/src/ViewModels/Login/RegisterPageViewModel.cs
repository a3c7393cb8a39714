/*
 * Drives a page that either registers a new user account or edits an existing one, depending on
 * IsEditMode. The constructor attaches validation rules to six fields and gathers them into one
 * form, and the create command can only run while that form is valid. OnAppearing fills the fields
 * from the saved account preferences or from the user service. CreateAccount then adds or updates
 * the user through IUserAccountService, copies the changes into preferences when the edited user
 * is the logged-in one, and closes the page as DisplayType says. Callers set IsEditMode,
 * DisplayType and, when editing, Email.Value before the page appears.
 */
using LightInject;
using InTempX.Helpers;
using InTempX.Messages;
using InTempX.Models.DatabaseEntities;
using InTempX.Resources;
using InTempX.Services.Interfaces;
using OnsetApp.BL.Helpers;
using OnsetApp.UI.Interfaces;
using OnsetApp.UI.Services;
using OnsetApp.UI.Utilities;
using OnsetApp.UI.Validation;
using OnsetApp.UI.Validation.Rules;
using OnsetApp.UI.ViewModels;
using LorraVex.Cloud.InTemp;
using LorraVex.Utilities;
using System;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using User = InTempX.Models.DatabaseEntities.User;

namespace InTempX.ViewModels.Login
{
    public class RegisterPageViewModel : AppBaseViewModel
    {
        private readonly IUserAccountService _userAccountService;
        /// <summary>
        /// The user loaded in OnAppearing in edit mode. CreateAccount reads its original email to
        /// spot an unchanged address and to look the record up again, so it must be loaded before
        /// an edit is saved.
        /// </summary>
        private User _currentUser;
        private bool _shouldShowActiveUserSwitch;
        private bool _isEditMode;

        public ICommand CreateAccountCommand { get; set; }
        public ICommand CancelCommand { get; set; }

        public bool IsEditMode
        {
            get => _isEditMode;
            set => SetProperty(ref _isEditMode, value);
        }

        /// <summary>
        /// Chooses how OnCancel and CreateAccount close the page: Page navigates back and Modal
        /// removes the modal page. Any other value leaves the page open.
        /// </summary>
        public NavigationService.DisplayType DisplayType { get; set; }

        public bool ShouldShowActiveUserSwitch
        {
            get => _shouldShowActiveUserSwitch;
            set => SetProperty(ref _shouldShowActiveUserSwitch, value);
        }

        /// <summary>
        /// Set in OnAppearing when the saved account's Username equals the edited email. It decides
        /// whether a saved edit is also written into AppPreferences.Account.
        /// </summary>
        public bool IsLoggedInUser { get; set; }
        /// <summary>
        /// Starts true so a new account is active; OnAppearing sets it again for each mode.
        /// </summary>
        private bool _isActiveUser = true;
        public bool IsActiveUser { get => _isActiveUser;
            set => SetProperty(ref _isActiveUser, value);
        }

        #region Properties

        public ValidatableObject<string> FirstName { get; set; } = new ValidatableObject<string>();

        public ValidatableObject<string> LastName { get; set; } = new ValidatableObject<string>();

        public ValidatableObject<string> Email { get; set; } = new ValidatableObject<string>();

        public ValidatableObject<string> Company { get; set; } = new ValidatableObject<string>() { IsOptional = true };

        public ValidatableObject<string> Password { get; set; } = new ValidatableObject<string>();

        public ValidatableObject<string> Notes { get; set; } = new ValidatableObject<string>() { IsOptional = true };

        public ValidatableForm<string> AccountCreationForm { get; set; } = new ValidatableForm<string>();
        #endregion

        public RegisterPageViewModel(IUserAccountService userAccountService)
        {
            _userAccountService = userAccountService;
            // The command is enabled only while the whole form is valid. CreateAccount checks
            // IsValid again before doing anything, so running the command on an invalid form does
            // nothing.
            CreateAccountCommand = new AsyncCommand(CreateAccount, (obj) => AccountCreationForm.IsValid);
            CancelCommand = new AsyncCommand(OnCancel);
            AddValidationRules();
            AddValidationFieldsToForm();
        }

        private void AddValidationFieldsToForm()
        {
            AccountCreationForm.AddField(nameof(FirstName), FirstName);
            AccountCreationForm.AddField(nameof(LastName), LastName);
            AccountCreationForm.AddField(nameof(Email), Email);
            AccountCreationForm.AddField(nameof(Company), Company);
            AccountCreationForm.AddField(nameof(Password), Password);
            AccountCreationForm.AddField(nameof(Notes), Notes);
        }

        /// <summary>
        /// Rules are checked per field in the order they are added. Company and Notes are marked
        /// optional, while the other fields are required. The numbers passed to string.Format match
        /// the limits, so each message shows the same bound the rule enforces.
        /// </summary>
        public void AddValidationRules()
        {
            FirstName.Validations.Add(new IsNotNullOrEmptyRule<string> { ValidationMessage = AppResources.FirstNameRequiredErrorMsg });
            FirstName.Validations.Add(new IsLengthValidRule<string> { ValidationMessage = $"{string.Format(AppResources.MaxCharacterLimitCrossErrorMsg, 40)}", MaximunLength = 40 });

            LastName.Validations.Add(new IsNotNullOrEmptyRule<string> { ValidationMessage = AppResources.LastNameRequiredErrorMsg });
            LastName.Validations.Add(new IsLengthValidRule<string> { ValidationMessage = $"{string.Format(AppResources.MaxCharacterLimitCrossErrorMsg, 40)}", MaximunLength = 40 });

            Company.Validations.Add(new IsLengthValidRule<string> { ValidationMessage = $"{string.Format(AppResources.MaxCharacterLimitCrossErrorMsg, 25)}", MaximunLength = 25, IsOptionalField = true });
            // Company may contain only ASCII letters, digits, dots and spaces. For example, "Acme
            // Co." passes and "Acme & Co" fails.
            Company.Validations.Add(new IsValueAsPerRegex<string> { ValidationMessage = AppResources.InvalidCompanyErrorMsg, RegexText = new Regex(@"^[a-zA-Z0-9. ]+$") });

            Email.Validations.Add(new IsNotNullOrEmptyRule<string> { ValidationMessage = AppResources.EmailRequiredErrorMsg });
            Email.Validations.Add(new IsValidEmailRule<string> { ValidationMessage = AppResources.InvalidEmailErrorMsg, RegexString = @"^[A-Z0-9a-z._%+-]+@[A-Za-z0-9.-]+\.[A-Za-z]{2,4}$" });
            Email.Validations.Add(new IsLengthValidRule<string> { ValidationMessage = $"{string.Format(AppResources.MaxCharacterLimitCrossErrorMsg, 120)}", MaximunLength = 120 });

            // The format rule rejects any whitespace anywhere, and the length rule allows 3 to 12
            // characters. For example, "ab" fails on length and "a b c" fails on format.
            Password.Validations.Add(new IsValidPasswordRule<string> { RegexPassword = new Regex(@"^[\S]*$"), ValidationMessage = string.Format(AppResources.PasswordFormatInvalidErrorMsg, 3, 12) });
            Password.Validations.Add(new IsNotNullOrEmptyRule<string> { ValidationMessage = AppResources.PasswordRequiredErrorMsg });
            Password.Validations.Add(new IsLengthValidRule<string> { ValidationMessage = string.Format(AppResources.PasswordLengthErrorMsg, 3, 12), MinimunLength = 3, MaximunLength = 12 });

            Notes.Validations.Add(new IsLengthValidRule<string> { ValidationMessage = $"{string.Format(AppResources.MaxCharacterLimitCrossErrorMsg, 100)}", MaximunLength = 100, IsOptionalField = true });
        }

        /// <summary>
        /// Leaves the page without saving, using the same DisplayType choice as a successful save.
        /// </summary>
        private async Task OnCancel()
        {
            if (DisplayType == NavigationService.DisplayType.Page)
                await NavigationService.NavigateBack();
            else if (DisplayType == NavigationService.DisplayType.Modal)
                await NavigationService.RemoveModalPageAsync();
        }

        private async Task CreateAccount()
        {
            if (AccountCreationForm.IsValid)
            {
                // This check runs in both modes. When editing with an unchanged email, the address
                // belongs to the user being edited, so it is reported as taken; the edit branch
                // allows for this by also comparing against _currentUser.
                var isEmailTaken = await _userAccountService.IsUserAlreadyPresent(Email.Value);
                if (!isEmailTaken && !IsEditMode)
                {
                    await _userAccountService.AddUser(new User
                    {
                        EmailAddress = Email.Value,
                        FirstName = FirstName.Value,
                        LastName = LastName.Value,
                        Company = Company.Value,
                        Notes = Notes.Value,
                        IsActive = IsActiveUser,
                        IsInTempConnectUser = false,
                        Password = Password.Value
                    });
                    RecordEvent("New_User_Created");

                    // Only when no one is logged in does the new email become the remembered login
                    // email. It is also written into the Username field of the LoginPageViewModel
                    // instance the container returns.
                    if (!AppUtilityMethods.IsUserLoggedIn())
                    {
                        AppPreferences.LastLoggedInUserEmail = Email.Value;
                        var loginViewModel = Bootstrapper.Container.GetInstance<LoginPageViewModel>();
                        loginViewModel.Username.Value = Email.Value;
                    }

                    if (DisplayType == NavigationService.DisplayType.Page)
                        await NavigationService.NavigateBack();
                    else if (DisplayType == NavigationService.DisplayType.Modal)
                        await NavigationService.RemoveModalPageAsync();
                }
                else if (IsEditMode && (Email.Value == _currentUser.EmailAddress || !isEmailTaken))
                {
                    // Reached when the email is unchanged or not used by anyone else. The record
                    // is fetched by its original email, so changing the address updates that same
                    // user. For example, renaming a@x to b@x where b@x already exists gives
                    // isEmailTaken true with differing emails, so this branch is skipped and the
                    // message is shown.
                    var user = await _userAccountService.GetUserByEmail(_currentUser.EmailAddress);
                    user.EmailAddress = Email.Value;
                    user.FirstName = FirstName.Value;
                    user.LastName = LastName.Value;
                    user.Password = Password.Value;
                    user.Company = Company.Value;
                    user.Notes = Notes.Value;
                    // Stored as Unix time in whole seconds, UTC.
                    user.LastUpdateDate = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                    user.IsActive = IsActiveUser;

                    await _userAccountService.UpdateUser(user);

                    if (IsLoggedInUser)
                    {
                        // Copies the edit into the saved account so it matches the database. Notes
                        // and Company are written only when non-empty, so clearing them leaves the
                        // previously saved values in preferences.
                        AppPreferences.Account["Username"] = Email.Value;
                        AppPreferences.Account["FirstName"] = FirstName.Value;
                        AppPreferences.Account["LastName"] = LastName.Value;
                        AppPreferences.Account["Password"] = Password.Value;
                        if (!string.IsNullOrEmpty(Notes.Value))
                            AppPreferences.Account["Notes"] = Notes.Value;
                        if (!string.IsNullOrEmpty(Company.Value))
                            AppPreferences.Account["Company"] = Company.Value;
                    }

                    if (DisplayType == NavigationService.DisplayType.Page)
                        await NavigationService.NavigateBack();
                    else if (DisplayType == NavigationService.DisplayType.Modal)
                        await NavigationService.RemoveModalPageAsync();

                    // Runs after the page is closed. The event name follows the current active
                    // flag even when the flag was not changed.
                    RecordEvent(IsActiveUser ? "User_Enabled" : "User_Disabled");
                }
                else
                {
                    // Shown when creating with an email that is already taken, or when editing to
                    // an email held by another user.
                    await DialogService.ShowMessage(AppResources.CreateAccountText, AppResources.UserAlreadyInDbMessage, string.Empty, OnsetApp.UI.Resources.AppResources.ButtonOK);
                }
            }
        }

        public override async void OnAppearing()
        {
            base.OnAppearing();
            // Email.Value must already be set by the caller for an edit to be recognised as the
            // logged-in user. For a new account it is normally empty, which makes IsLoggedInUser
            // false.
            IsLoggedInUser = (AppPreferences.Account != null && !string.IsNullOrEmpty(Email.Value)) ? AppPreferences.Account["Username"].Equals(Email.Value) : false;
            // The active switch is shown only when editing someone other than the logged-in user.
            // New accounts and the user's own account do not show it.
            ShouldShowActiveUserSwitch = IsEditMode && !IsLoggedInUser;
            if (!IsEditMode)
            {
                IsActiveUser = true;
            }
            else if (IsLoggedInUser)
            {
                // The logged-in user's fields come from saved preferences rather than the
                // database. _currentUser is still loaded afterwards so that CreateAccount can
                // compare and update the record.
                Email.Value = AppPreferences.Account["Username"];
                FirstName.Value = AppPreferences.Account["FirstName"];
                LastName.Value = AppPreferences.Account["LastName"];
                Company.Value = AppPreferences.Account["Company"];
                Notes.Value = AppPreferences.Account["Notes"];
                Password.Value = AppPreferences.Account["Password"];
                IsActiveUser = true;
                _currentUser = await _userAccountService.GetUserByEmail(Email.Value);
            }
            else
            {
                // Looks up the user by the email the caller placed in Email.Value, then copies
                // every stored field into the form, including the active flag.
                _currentUser = await _userAccountService.GetUserByEmail(Email.Value);
                Email.Value = _currentUser.EmailAddress;
                FirstName.Value = _currentUser.FirstName;
                LastName.Value = _currentUser.LastName;
                Company.Value = _currentUser.Company;
                Notes.Value = _currentUser.Notes;
                Password.Value = _currentUser.Password;
                IsActiveUser = _currentUser.IsActive;
            }
        }

        public override void OnDisAppearing()
        {
            base.OnDisAppearing();
            // Clears the form's validation state when the page goes away.
            AccountCreationForm.ResetValidations();
        }
    }
}
