/*
 * Runs the login screen: it checks the email and password fields, signs in through the cloud
 * service in either InTemp Connect or standalone mode, and acts on the returned
 * CloudConnectionStatus. The outcome is a message, the account selection page, a password expiry
 * prompt, or account fields copied into AppPreferences followed by a jump to the Loggers section.
 * The same view model handles password reset, sign-up, listing stored users, and a hidden
 * environment picker opened by tapping the version label. On Android it also runs the local
 * database migration, starting it from permission-change messages and tracking it through
 * migration status messages. Login stays blocked until AppPreferences.CurrentDatabaseVersion
 * matches AppConstants.CurrentDatabaseVersion, so the migration code and ExecuteLoginAsync are
 * coupled through that preference.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using InTempX.Constants;
using InTempX.Helpers;
using InTempX.Messages;
using InTempX.Models;
using InTempX.Models.DatabaseEntities;
using InTempX.Services.Interfaces;
using InTempX.ViewModels.BulkConfigure;
using InTempX.ViewModels.ActionMenu;
using LightInject;
using OnsetApp.BL.Helpers;
using OnsetApp.BL.Interfaces;
using OnsetApp.BL.Messages;
using OnsetApp.UI.Enums;
using OnsetApp.UI.Interfaces;
using OnsetApp.UI.Models;
using OnsetApp.UI.Models.Options;
using OnsetApp.UI.Services.DialogService;
using static OnsetApp.UI.Services.NavigationService;
using OnsetApp.UI.Services.PermissionService;
using OnsetApp.UI.Utilities;
using OnsetApp.UI.Validation;
using OnsetApp.UI.Validation.Rules;
using OnsetApp.UI.ViewModels;
using LorraVex;
using LorraVex.Cloud;
using LorraVex.Cloud.InTemp;
using LorraVex.Platform;
using static InTempX.Messages.DATABASE_MIGRATION_STATUS;
using static OnsetApp.BL.Helpers.OnsetApplication;

using ICloudService = OnsetApp.UI.Interfaces.ICloudService;
using AppResources = InTempX.Resources.AppResources;
using UIResources = OnsetApp.UI.Resources.AppResources;
using VersionTracking = Xamarin.Essentials.VersionTracking;
using User = InTempX.Models.DatabaseEntities.User;

namespace InTempX.ViewModels.Login
{
	/// <summary>
	/// Subscribes to permission and shared-preference messages in its constructor, and to
	/// account-selected messages in OnAppearing; OnDisAppearing removes the account-selected and
	/// permission subscriptions.
	/// </summary>
	public class LoginPageViewModel : AppBaseViewModel
	{
		/// <summary>
		/// Makes DisplayNoUserInformationPopup query the user count at most once for this instance,
		/// even though it is reached from OnAppearing, from migration completion and from the
		/// no-migration-needed path.
		/// </summary>
		private bool _isNoUserFoundMessageDisplayed;

		private readonly ICloudService _cloudService;
		private readonly IPlatformService _platformService;

		private readonly IPlatformInfo _platformInfo;
		/// <summary>
		/// One message object is reused: login sets its ID to the indeterminate dialog's id and
		/// publishes it, which retitles that open dialog instead of opening a new one.
		/// </summary>
		private readonly DialogStateChangedMessage _fetchAccountInformationDialog;
		private readonly IUserAccountService _userAccountService;
		private readonly IDeviceInfoService _deviceInfoService;
		private readonly IDeviceService _deviceService;
		/// <summary>
		/// Reused the same way for migration progress; every published update is pointed at
		/// _databaseMigrationStatusMessageId.
		/// </summary>
		private readonly DialogStateChangedMessage _databaseMigrationStatusMessage;
		/// <summary>
		/// Holds the id returned by ShowInderminate when migration starts, so later status updates
		/// go to that dialog.
		/// </summary>
		private Guid _databaseMigrationStatusMessageId;

		private string _version;

		private OnsetApp.UI.ViewModels.TabViewItem _selectedTab;

		/// <summary>
		/// Null is ignored, so the current tab and login mode stay unchanged. A tab Id of 0, the
		/// value of UserType.InTempConnect, switches to InTemp Connect mode; any other Id, such as
		/// 1, switches to standalone.
		/// </summary>
		public OnsetApp.UI.ViewModels.TabViewItem SelectedTab
		{
			get { return _selectedTab; }
			set
			{
				if (value is null)
				{
					return;
				}
				else
				{
					SetProperty(ref _selectedTab, value);
					IsIntempConnectUser = _selectedTab.Id == (int)UserType.InTempConnect;
				}
			}
		}


		public string Version
		{
			get { return _version; }
			set { SetProperty(ref _version, value); }
		}

		/// <summary>
		/// Seeded from the saved preference so the login mode survives restarts; the setter writes
		/// each change back.
		/// </summary>
		private bool _isIntempConnectUser = AppPreferences.IsInTempConnectUser;

		public bool IsIntempConnectUser
		{
			get { return _isIntempConnectUser; }
			set
			{
				SetProperty(ref _isIntempConnectUser, value);
				AppPreferences.IsInTempConnectUser = value;
			}
		}

		/// <summary>
		/// Members are compared by their integer values (0 and 1) against tab Ids in SelectedTab.
		/// </summary>
		public enum UserType
		{
			InTempConnect,
			Standalone
		}

		/// <summary>
		/// Set to true by NavigateToTabPage and reset to false each time the page appears.
		/// </summary>
		public bool IsUserLoggedIn { get; set; }

		public ValidatableObject<string> Username { get; set; } = new ValidatableObject<string>();

		public ValidatableObject<string> Password { get; set; } = new ValidatableObject<string>();

		
		public ICommand LoginCommand { get; set; }

		public ICommand SignUpCommand { get; set; }

		public ICommand ForgotPasswordCommand { get; set; }

		public ICommand ListUsersCommand { get; }

		public ICommand UserSelectedCommand { get; }

		public ICommand AppVersionTappedCommand { get; }
		public ICommand SelectedEnvironmentCommand { get; }


		/// <summary>
		/// Counts version-label taps in InTemp Connect mode; it goes back to 0 when it reaches 5.
		/// </summary>
		private int _versionTapCount = 0;
		/// <summary>
		/// Refilled by InitializeEnvironments and handed to the option popup as its list.
		/// </summary>
		private readonly ObservableCollection<IOptionItem> _environments =
			new ObservableCollection<IOptionItem>();


		/// <summary>
		/// IPlatformInfo is taken from the SDK session rather than injected. Validation rules are
		/// added once here, so they are not duplicated when the page appears again.
		/// </summary>
		public LoginPageViewModel(ICloudService cloudService,
			IAppVersion appVersion,
			IPlatformService platformService,
			IUserAccountService userAccountService,
			IDeviceInfoService deviceInfoService,
			IDeviceService deviceService
			)
		{
			_cloudService = cloudService;
			_platformService = platformService;
			_fetchAccountInformationDialog = new DialogStateChangedMessage();
			_userAccountService = userAccountService;
			_deviceInfoService = deviceInfoService;
			_deviceService = deviceService;
			_databaseMigrationStatusMessage = new DialogStateChangedMessage();
			_platformInfo = AppSession.Current.GetSdkServiceInstance<IPlatformInfo>();

			Version = $"{UIResources.Version} {appVersion}";

			LoginCommand = new AsyncCommand(ExecuteLoginAsync);

			SignUpCommand = new AsyncCommand(ExecuteUserSignUpAsync);

			ForgotPasswordCommand = new AsyncCommand(ExecuteForgotPasswordAsync);

			ListUsersCommand = new AsyncCommand(ListUsersAsync);

			UserSelectedCommand = new AsyncCommand<dynamic>(StandAloneUserSelected);

			AppVersionTappedCommand = new AsyncCommand(HandleAppVersionTappedCommand);
			SelectedEnvironmentCommand = new AsyncCommand<IOptionItem>(HandleSelectedEnvironmentCommand);

			AddValidationRules();

			AppMessenger.Subscribe<PermissionStateChangedMessage>(OnPermissionStateChange);
			AppMessenger.Subscribe<SharedPreferenceMigrationCompleted>(OnSharedPreferenceMigrationCompleted);
		}

		/// <summary>
		/// selectedOption.Value holds the ServerEnvironment stored by InitializeEnvironments. The
		/// switch happens only in InTemp Connect mode and only when a different environment is
		/// picked. ChangeOnsetEnvironmentAsync is not awaited, so the preference and the toast are
		/// updated straight away.
		/// </summary>
		private Task HandleSelectedEnvironmentCommand(IOptionItem selectedOption)
		{
			var serverEnvironment = selectedOption.Value as ServerEnvironment;
			if (Preferences.CurrentEnvironment != (int) serverEnvironment.Type
				&& AppPreferences.IsInTempConnectUser)
			{
				NorsaFen.Current.ChangeOnsetEnvironmentAsync(serverEnvironment.Type);
				Preferences.CurrentEnvironment = (int) serverEnvironment.Type;
				DialogService.ShowToast(AppResources.MessageEnvChangeSuccess);
			}

			return Task.CompletedTask;
		}

		#region Private Methods

		private async Task HandleAppVersionTappedCommand()
		{
			// The && short-circuits, so taps in standalone mode never increment the counter. In
			// InTemp Connect mode the fifth tap takes it from 4 to 5, resets it and opens the
			// picker.
			if (IsIntempConnectUser && ++_versionTapCount == 5)
			{
				_versionTapCount = 0;
				InitializeEnvironments();
				var optionPopupInfo = new OptionPopupInfo
				{
					Options = _environments,
					PopupTitle = AppResources.TitleChangeEnv,
					PopupDescription = AppResources.DescChangeEnv,
					CallBackCommand = SelectedEnvironmentCommand,
					HidePopupOnSave = true,
					IsSaveButtonVisible = false,
					HeightRequest = 375
				};
				await NavigationService.NavigateToAsync<OptionSelectionPopupViewModel>(optionPopupInfo);
			}
		}

		private void InitializeEnvironments()
		{
			// Sorts by the name after passing it through PadNumbers, so the order depends on that
			// helper's output rather than the raw name.
			var orderedServerEnvironmentList =
				AppUtilityMethods.GetEnvironmentList()
					.OrderBy(x => AppUtilityMethods.PadNumbers(x.Name));

			// Cleared first so that reopening the picker does not add every environment again.
			_environments.Clear();

			foreach (var serverEnvironment in orderedServerEnvironmentList)
			{
				_environments.Add(new OptionItem
				{
					IsCheckVisible = serverEnvironment.IsSelected,
					Option = serverEnvironment.Name,
					OptionKey = serverEnvironment.DisplayValue,
					OptionDescription = serverEnvironment.Url,
					Value = serverEnvironment
				});
			}
		}

		/// <summary>
		/// Shared-preference migration may change the stored email and login mode, so both are read
		/// again once it finishes.
		/// </summary>
		private void OnSharedPreferenceMigrationCompleted(SharedPreferenceMigrationCompleted obj)
		{
			SetLastLoggedInUserEmail();
			IsIntempConnectUser = AppPreferences.IsInTempConnectUser;
		}

		/// <summary>
		/// Rules are appended in order: username must be non-empty, a valid email and at most 255
		/// characters; password only needs to be non-empty.
		/// </summary>
		private void AddValidationRules()
		{
			Username.Validations.Add(
				new IsNotNullOrEmptyRule<string> { ValidationMessage = AppResources.EmailRequiredErrorMsg });

			Username.Validations.Add(
				new IsValidEmailRule<string> { ValidationMessage = AppResources.InvalidEmailErrorMsg });

			Username.Validations.Add(new IsLengthValidRule<string>
			{
				ValidationMessage = string.Format(AppResources.MaxCharacterLimitCrossErrorMsg, 255),
				MaximunLength = 255
			});

			Password.Validations.Add(
				new IsNotNullOrEmptyRule<string>
					{ ValidationMessage = AppResources.PasswordRequiredErrorMsg });
		}
		

		/// <summary>
		/// Asks for confirmation, and the callback does nothing unless the user accepts. InTemp
		/// Connect mode sends only the username. Standalone mode looks up the stored user and sends
		/// its email and stored password with an empty token. In both branches the progress dialog
		/// is hidden before the outcome is shown, and LoggedIn counts as success.
		/// </summary>
		private async Task RequestResetPassword()
		{
			await DialogService.ShowMessage(AppResources.ForgotPasswordText,
				string.Format(AppResources.PasswordRecoveryText, Username.Value),
				string.Empty,
				AppResources.SendButtonText,
				AppResources.MessageCancel,
				async result =>
				{
					if (result)
					{
						if (IsIntempConnectUser)
						{
							var dialogId =
								await DialogService.ShowInderminate(string.Empty,
									AppResources.RequestingPasswordResetText);

							var response = await _cloudService.GeneratePasswordResetRequest(
								new Dictionary<string, object>() {{"username", Username.Value}});

							await HideDialog();
							// InTemp Connect mode groups bad request, server error and invalid
							// credentials under one invalid-user message; network and
							// service-unavailable failures show the service's own message.
							switch (response.Result)
							{
								case CloudConnectionStatus.LoggedIn:
									await DialogService.ShowToast(AppResources.EmailSentSuccessMessage);
									RecordEvent("Forgot_Password_Request_Succeeded");
									break;
								case CloudConnectionStatus.BadRequest:
								case CloudConnectionStatus.ServerError:
								case CloudConnectionStatus.Invalid_Credentials:
									await DialogService.ShowMessage(AppResources.ForgotPasswordText,
										AppResources.EmailFailInvalidUserMessage,
										string.Empty, UIResources.ButtonOK, null);
									RecordEvent("Forgot_Password_Request_Failed");
									break;
								case CloudConnectionStatus.NetworkError:
								case CloudConnectionStatus.WebServiceUnavailable:
									await DialogService.ShowToast(response.Message, ToastType.Warning);
									RecordEvent("Forgot_Password_Request_Failed");
									break;
								default:
									await DialogService.ShowToast(AppResources.EmailSendingFailMessage,
										ToastType.Failure);
									RecordEvent("Forgot_Password_Request_Failed");
									break;
							}
						}
						else
						{
							// ExecuteForgotPasswordAsync has already confirmed in standalone mode
							// that this email belongs to a stored user.
							var user = await _userAccountService.GetUserByEmail(Username.Value);
							var dialogId =
								await DialogService.ShowInderminate(string.Empty,
									AppResources.RequestingPasswordResetText);

							var response =
								await _cloudService.GeneratePasswordResetRequestForLocalUser(
									new Dictionary<string, object>
									{
										{"userEmail", user.EmailAddress},
										{"password", user.Password},
										{"token", ""}
									});

							await HideDialog();
							// Standalone mode tells apart only success and network error; every
							// other status shows the generic sending failure.
							switch (response.Result)
							{
								case CloudConnectionStatus.LoggedIn:
									await DialogService.ShowToast(AppResources.EmailSentSuccessMessage);
									RecordEvent("Forgot_Password_Request_Succeeded");
									break;
								case CloudConnectionStatus.NetworkError:
									await DialogService.ShowToast(response.Message, ToastType.Warning);
									RecordEvent("Forgot_Password_Request_Failed");
									break;
								default:
									await DialogService.ShowToast(AppResources.EmailSendingFailMessage,
										ToastType.Failure);
									RecordEvent("Forgot_Password_Request_Failed");
									break;
							}
						}
					}
				});
		}

		/// <summary>
		/// An empty username shows the email-required message. A username that fails validation is
		/// echoed back in an invalid-username message. In standalone mode the email must also
		/// belong to a stored user before the reset dialog opens.
		/// </summary>
		private async Task ExecuteForgotPasswordAsync()
		{
			if (!string.IsNullOrEmpty(Username.Value))
			{
				if (Username.IsValid)
				{
					if (!IsIntempConnectUser)
					{
						var user = await _userAccountService.GetUserByEmail(Username.Value);
						if (user is null)
						{
							await DialogService.ShowToast(AppResources.UserNotExistMessage,
								ToastType.Failure);
							return;
						}
					}

					await RequestResetPassword();
				}
				else
				{
					await DialogService.ShowMessage(AppResources.ForgotPasswordText,
						string.Format(AppResources.UsernameInvalidText, Username.Value),
						string.Empty,
						UIResources.ButtonOK, null);
				}
			}

			else if
				(string.IsNullOrEmpty(Username.Value))
			{
				await DialogService.ShowMessage(AppResources.ForgotPasswordText,
					AppResources.EmailRequireMessage,
					string.Empty,
					UIResources.ButtonOK, null);
			}
		}

		/// <summary>
		/// Field errors are cleared first so that none remain visible when the user comes back.
		/// InTemp Connect mode opens the portal's sign-up path ("new" appended to the environment's
		/// portal URL); standalone mode opens local registration with empty, non-edit values.
		/// </summary>
		private async Task ExecuteUserSignUpAsync()
		{
			ResetValidations();

			if (IsIntempConnectUser)
			{
				var createAccountUrl = AppUtilityMethods.GetInTempConnectPortalUrlAsPerCurrentEnvironment() + "new";
				await _platformService.OpenUriAsync(createAccountUrl);
			}
			else
			{
				await NavigationService.NavigateToAsync<RegisterPageViewModel>(new
				{
					IsEditMode = false,
					EmailAddress = string.Empty,
					DisplayType = default(DisplayType)
				});
			}
		}

		/// <summary>
		/// Indicates if the fields are valid
		/// </summary>
		private bool AreFieldsValid()
		{
			// Both Validate calls run before they are combined, so a single tap marks errors on
			// both fields; writing them inline with && would skip the password check when the
			// username fails.
			var usernameValidation = Username.Validate();
			var passwordValidation = Password.Validate();
			return usernameValidation && passwordValidation;
		}


		/// <summary>
		/// User Login
		/// </summary>
		public async Task ExecuteLoginAsync()
		{
			// A mismatch means the local database has not been migrated yet, so login is refused
			// before any field check or network call.
			if (AppPreferences.CurrentDatabaseVersion != AppConstants.CurrentDatabaseVersion)
			{
				await DialogService.ShowMessage(UIResources.TitleError,
					AppResources.MessageLoginMigrationFailed,
					string.Empty, UIResources.ButtonNameOk, null);
				return;
			}

			if (AreFieldsValid())
			{
				User user = null;
				var dialogId = await DialogService.ShowInderminate(string.Empty,
					UIResources.MessageValidating);
				// The third argument is true in standalone mode, so the cloud service checks the
				// local credentials.
				var loginStatus =
					await _cloudService.Login(Username.Value, Password.Value, !IsIntempConnectUser);
				// A null status closes the progress dialog and ends silently with no message.
				if (loginStatus is null)
				{
					await HideDialog();
					return;
				}
				switch (loginStatus.Result)
				{
					case CloudConnectionStatus.LoggedIn:
						var intempConnectAccount = _cloudService.Account as InTempAccount;
						ApplicationLogger._LogInfo(this, $"User Info: {intempConnectAccount.EmailAddress} / {intempConnectAccount.IsInTempConnectUser}");
						user = loginStatus.ParsedObject as User;

						// InTemp Connect users with an expired password are sent to the portal
						// prompt. Inactive users get a toast. Users with several accounts go to
						// account selection. A single account is finished here.
						if (user.IsInTempConnectUser)
						{
							if (user.NeedPasswordChange)
							{
								await HideDialog();
								await DisplayPasswordExpiredMessage(user.InTempConnectUserId);
								return;
							}

							if (user.IsActive)
							{
								if (intempConnectAccount.HasMultipleAccounts)
								{
									await HideDialog();
									await NavigationService.NavigateToAsync<AccountSelectionViewModel>();
								}
								else
								{
									// The progress dialog opened above stays open; its id is
									// reused so the published message changes its text to
									// "fetching account information".
									_fetchAccountInformationDialog.ID = dialogId;
									_fetchAccountInformationDialog.Message =
										AppResources.MessageFetchingAccountInformation;
									_fetchAccountInformationDialog.IsInderminate = true;
									_fetchAccountInformationDialog.Description = string.Empty;

									// An active user with no accounts is treated as not active,
									// and login stops with an error dialog.
									if (intempConnectAccount.Accounts.Count() == 0)
									{
										await HideDialog();
										await DialogService.ShowMessage(
											UIResources.TitleError,
											AppResources.MessageUserLoginNotActive, string.Empty,
											UIResources.ButtonNameOk, null);
										return;
									}

									AppMessenger
										.Publish(_fetchAccountInformationDialog);
									// The selected account id and name are stored before
									// PerformUserLoggedInAction, which copies the user fields.
									AppPreferences.SelectedAccountId =
										intempConnectAccount.CurrentLocalAccountId;
									AppPreferences.Account["AccountName"] = intempConnectAccount.AccountName;
									await HideDialog();
									PerformUserLoggedInAction(null);
								}
							}
							else
							{
								await HideDialog();
								await DialogService.ShowToast(AppResources.MessageUserNotActivatedYet,
									ToastType.Failure);
							}
						}
						else
						{
							// Standalone login copies the stored user into the account
							// preferences. Company and Notes are written only when present;
							// OnAppearing cleared the account info, so missing keys stay unset.
							// This path does not update LastLoggedInUserEmail.
							AppPreferences.Account["UserId"] = user.Id.ToString();
							AppPreferences.Account["Username"] = user.EmailAddress;
							AppPreferences.Account["Password"] = user.Password;
							AppPreferences.Account["FirstName"] = user.FirstName;
							AppPreferences.Account["LastName"] = user.LastName;
							if (!(user.Company is null)) AppPreferences.Account["Company"] = user.Company;
							if (!string.IsNullOrEmpty(user.Notes)) AppPreferences.Account["Notes"] = user.Notes;
							await HideDialog();
							await NavigateToTabPage();
						}

						break;
					case CloudConnectionStatus.WebServiceUnavailable:
						await HideDialog();
						await DialogService.ShowToast(AppResources.MessageServerNotRespondingError,
							ToastType.Failure);
						break;
					case CloudConnectionStatus.BadRequest:
						await HideDialog();
						await DialogService.ShowToast(AppResources.MessageInvalidUserCreds, ToastType.Failure);
						break;
					case CloudConnectionStatus.Invalid_Credentials:

						await HideDialog();
						// Invalid credentials in InTemp Connect mode may also mean a locked
						// account, so that mode uses a wider message.
						if (IsIntempConnectUser)
							await DialogService.ShowToast(
								AppResources.MessageInvalidUsernameOrPasswordOrAccountLockedmessage,
								ToastType.Failure);
						else
							await DialogService.ShowToast(AppResources.MessageInvalidUserCreds,
								ToastType.Failure);
						break;
					case CloudConnectionStatus.NetworkError:
						await HideDialog();
						await DialogService.ShowToast(AppResources.NoInternetConnection, ToastType.Warning);
						break;
					case CloudConnectionStatus.Unknown:
					default:
						await HideDialog();
						await DialogService.ShowToast(AppResources.MessageUnknownError, ToastType.Warning);
						break;
				}
			}
		}

		/// <summary>
		/// Only the confirm button opens the portal. For userId 42 the URL is the environment's
		/// portal URL followed by "users/42/expired_password".
		/// </summary>
		private async Task DisplayPasswordExpiredMessage(long userId)
		{
			await DialogService.ShowMessage(AppResources.TitlePasswordExpired,
				AppResources.MessagePasswordExpired,
				string.Empty,
				AppResources.ButtonNameChangeNow,
				AppResources.ButtonCancel,
				async result =>
				{
					if (result)
					{
						var url = AppUtilityMethods.GetInTempConnectPortalUrlAsPerCurrentEnvironment() +
								  $"users/{userId}/expired_password";
						await _platformService.OpenUriAsync(url);
					}
				}
			);
		}

		/// <summary>
		/// Runs on the thread pool so the caller is not held up. RunUploadTaskAsync is started
		/// without being awaited after InitUploadQueueAsync is called.
		/// </summary>
		private void RunCloudUploadQueueAsync()
		{
			Task.Run(() =>
			{
				var itxUploadService = Bootstrapper.Container.GetInstance<IITXUploadService>();
				itxUploadService.InitUploadQueueAsync();
				var iTxUploadService = Bootstrapper.Container.GetInstance<IITXUploadService>();
				CommandUtility.SafeFireAndForget(iTxUploadService.RunUploadTaskAsync());
			});
		}

		/// <summary>
		/// Called directly with null after a single-account login, and as the
		/// AccountSelectedMessage handler after account selection; the message argument is not
		/// read. Navigation is started without waiting, and the Login event is recorded. In InTemp
		/// Connect mode it then starts background work: the upload queue, device names from the
		/// InTemp Connect API, and shipment locations for bulk configuration.
		/// </summary>
		private void PerformUserLoggedInAction(AccountSelectedMessage obj)
		{
			// The email is saved here so SetLastLoggedInUserEmail can fill the field on the next
			// visit.
			AppPreferences.LastLoggedInUserEmail = Username.Value;
			var account = (InTempAccount) _cloudService.Account;
			AppPreferences.Account["UserId"] = account.UserId.ToString();
			AppPreferences.Account["Username"] = account.EmailAddress;
			AppPreferences.Account["Password"] = account.Password;
			AppPreferences.Account["FirstName"] = account.FirstName;
			AppPreferences.Account["LastName"] = account.LastName;

			CommandUtility.SafeFireAndForget(NavigateToTabPage());

			RecordEvent("Login",
				"LoginPage",
				new Dictionary<string, string>
				{
					{"UserId", account.UserId.ToString()},
					{"EmailAddress", account.Username}
				});

			if (IsIntempConnectUser)
			{
				RunCloudUploadQueueAsync();


				_ = Task.Run(async () => { await _deviceInfoService.GetDeviceNamesFromInTempConnectApi(); });

				_ = Task.Run(async () =>
				{
					// Shipment locations are loaded into the BulkConfigureLoggersPopupViewModel
					// instance resolved from the container, for the account that
					// AppUtilityMethods.GetCurrentInTempAccount picks from the logged-in account.
					var bulkConfigureViewModel = Bootstrapper.Container.GetInstance<BulkConfigureLoggersPopupViewModel>();
					var (locations, response) =
						await _cloudService.GetShipmentLocations(AppUtilityMethods
							.GetCurrentInTempAccount(account).AccountId);

					bulkConfigureViewModel.InitializeShipmentLocations(locations);
				});
			}
		}


		/// <summary>
		/// Publishes LoginSuccessMessage with the login mode before the modal login page is
		/// removed, then jumps to the Loggers section.
		/// </summary>
		private async Task NavigateToTabPage()
		{
			IsUserLoggedIn = true;
			AppMessenger.Publish(new LoginSuccessMessage(IsIntempConnectUser));
			await NavigationService.RemoveModalPageAsync();
			NavigationService.JumpToSection(Section.Loggers);
		}

		/// <summary>
		/// Each appearance starts a fresh session: the last email is restored, device discovery
		/// stops, the logged-in flag is reset and the stored account info is cleared.
		/// </summary>
		public override void OnAppearing()
		{
			SetLastLoggedInUserEmail();
			_deviceService.StopDiscovery();
			IsUserLoggedIn = false;
			AppPreferences.ClearAccountInfo();

			// On iOS the database version is marked current straight away, because MigrateDatabase
			// runs only on Android. The shared-preference migration flag is set before migrating,
			// so the migration is not attempted again on later appearances.
			if (_platformInfo.CurrentPlatform == Platform.iOS)
			{
				AppPreferences.CurrentDatabaseVersion = AppConstants.CurrentDatabaseVersion;
				CommandUtility.SafeFireAndForget(DisplayNoUserInformationPopup());
				if (!AppPreferences.IsSharedPreferenceMigrationCompleted)
				{
					AppPreferences.IsSharedPreferenceMigrationCompleted = true;
					var sharedPreferenceMigrationService =
						Bootstrapper.Container.GetInstance<ISharedPreferenceMigrationService>();
					sharedPreferenceMigrationService.MigratePreferences();
				}
			}

			// Re-subscribed on every appearance and removed in OnDisAppearing, so only the visible
			// page reacts to account selection.
			AppMessenger.Subscribe<AccountSelectedMessage>(PerformUserLoggedInAction);
		}

		private void SetLastLoggedInUserEmail()
		{
			if (!string.IsNullOrEmpty(AppPreferences.LastLoggedInUserEmail))
				Username.Value = AppPreferences.LastLoggedInUserEmail;
		}

		/// <summary>
		/// Checks the number of stored users only on the first launch of this app version and only
		/// once per instance; when there are none it opens the no-user information page.
		/// </summary>
		private async Task DisplayNoUserInformationPopup()
		{
			if (VersionTracking.IsFirstLaunchForCurrentVersion && !_isNoUserFoundMessageDisplayed)
			{
				_isNoUserFoundMessageDisplayed = true;
				var numberOfUsers = await _userAccountService.GetNumberOfUsers();
				if (numberOfUsers == 0)
				{
					await NavigationService.NavigateToAsync<NoUserInformationViewModel>();
				}
			}
		}

		/// <summary>
		/// Android only, and skipped when the versions already match. If the service reports no
		/// migration is needed, the version is marked current without migrating. Otherwise the user
		/// count is read first. The dialog callback subscribes to status messages before Migrate
		/// starts, so no update is missed, and it opens the progress dialog whose id the updates
		/// target. When stored users exist, the database is deleted and its tables recreated before
		/// migrating.
		/// </summary>
		private async Task MigrateDatabase()
		{
			if (_platformInfo.CurrentPlatform != Platform.droid) return;

			if (AppPreferences.CurrentDatabaseVersion == AppConstants.CurrentDatabaseVersion) return;

			var databaseMigrationService = Bootstrapper.Container.GetInstance<IDatabaseMigrationService>();
			if (!databaseMigrationService.IsDatabaseMigrationNeeded())
			{
				await DisplayNoUserInformationPopup();
				AppPreferences.CurrentDatabaseVersion = AppConstants.CurrentDatabaseVersion;
				return;
			}

			var numberOfUsers = await _userAccountService.GetNumberOfUsers();
			await DialogService.ShowMessage(AppResources.TitleDatabaseMigration,
				AppResources.MessageMigrationNeed, string.Empty,
				UIResources.ButtonNameOk,
				async () =>
				{
					AppMessenger.Subscribe<DatabaseMigrationStatusMessage>(HandleDatabaseMigrationStatusMessage);
					await DialogService.Hide();
					var dialogId =
						await DialogService.ShowInderminate(string.Empty,
							AppResources.MessageDeterminingDatabaseVersion);
					_databaseMigrationStatusMessageId = dialogId;
					if (numberOfUsers != 0)
					{
						var appSqliteService = Bootstrapper.Container.GetInstance<IAppSqliteService>();
						await appSqliteService.DeleteDatabase();
						await appSqliteService.CreateTables();
					}

					await databaseMigrationService.Migrate();
				});
		}


		private void HandleDatabaseMigrationStatusMessage(DatabaseMigrationStatusMessage obj)
		{
			CommandUtility.SafeFireAndForget(DisplayDatabaseMigrationStatusMessage(obj));
		}

		/// <summary>
		/// Statuses other than completed or failed update the progress dialog, using the resource
		/// key "LABEL_" plus the status name. While data is collected or migrated the dialog
		/// becomes determinate. With 1 record the "LABEL_ONE_" resource is formatted with 1; with
		/// 12 records the regular label is formatted with 12. Percentage is copied only while
		/// migrating.
		/// </summary>
		private async Task DisplayDatabaseMigrationStatusMessage(DatabaseMigrationStatusMessage obj)
		{
			if (obj.DatabseMigrationStatus != MIGRATION_COMPLETED &&
				obj.DatabseMigrationStatus != MIGRATION_FAILED)
			{
				_databaseMigrationStatusMessage.ID = _databaseMigrationStatusMessageId;
				_databaseMigrationStatusMessage.Message = GetResource($"LABEL_{obj.DatabseMigrationStatus}");

				if (obj.IsCollectingData || obj.IsMigratingData)
				{
					_databaseMigrationStatusMessage.IsInderminate = false;
					if (obj.NumberOfRecords > 0)
					{
						var resource = obj.NumberOfRecords ==
									   1
							? GetResource($"LABEL_ONE_{obj.DatabseMigrationStatus}")
							: _databaseMigrationStatusMessage.Message;
						string message = string.Format(resource, obj.NumberOfRecords);
						_databaseMigrationStatusMessage.Message = message;
					}

					if (obj.IsMigratingData) _databaseMigrationStatusMessage.Percentage = obj.Percentage;
					ApplicationLogger._LogInfo(this,
						$"Database Migration Status :{obj.DatabseMigrationStatus}, {obj.IsMigratingData}, {obj.IsCollectingData}, {obj.Percentage}");
				}
				else
				{
					_databaseMigrationStatusMessage.IsInderminate = true;
				}

				AppMessenger.Publish(_databaseMigrationStatusMessage);
			}
			else if (obj.DatabseMigrationStatus == MIGRATION_COMPLETED)
			{
				await DialogService.Hide();
				await DialogService.ShowMessage(AppResources.TitleDatabaseMigration,
					AppResources.MessageSuccessDatabaseMigration, string.Empty,
					UIResources.ButtonNameOk, async () =>
					{
						await DisplayNoUserInformationPopup();
					});
				AppPreferences.CurrentDatabaseVersion = AppConstants.CurrentDatabaseVersion;
				AppMessenger.Unsubscribe<DatabaseMigrationStatusMessage>(HandleDatabaseMigrationStatusMessage);
			}
			else if (obj.DatabseMigrationStatus == MIGRATION_FAILED)
			{
				await DialogService.Hide();
				await DialogService.ShowMessage(AppResources.TitleDatabaseMigration,
					AppResources.MessageDatabaseMigrationFailed);
				AppMessenger.Unsubscribe<DatabaseMigrationStatusMessage>(HandleDatabaseMigrationStatusMessage);
			}
		}

		/// <summary>
		/// Permission changes are what start migration on Android; MigrateDatabase applies the same
		/// platform check again.
		/// </summary>
		private void OnPermissionStateChange(PermissionStateChangedMessage obj)
		{
			if (_platformInfo.CurrentPlatform == Platform.droid)
			{
				CommandUtility.SafeFireAndForget(MigrateDatabase());
			}
		}

		/// <summary>
		/// Removes the account-selected and permission subscriptions and clears field errors. The
		/// SharedPreferenceMigrationCompleted subscription made in the constructor stays in place.
		/// </summary>
		public override void OnDisAppearing()
		{
			base.OnDisAppearing();
			AppMessenger.Unsubscribe<AccountSelectedMessage>(PerformUserLoggedInAction);
			AppMessenger.Unsubscribe<PermissionStateChangedMessage>(OnPermissionStateChange);
			ResetValidations();
		}

		private void ResetValidations()
		{
			Username.ResetValidation();
			Password.ResetValidation();
		}

		/// <summary>
		/// Runs on the thread pool and lists InTemp Connect users or standalone users depending on
		/// the current mode, sorted by email through PadNumbers. An empty list returns without any
		/// popup. Each option shows the email and uses the user Id as its key, and a selection goes
		/// to UserSelectedCommand.
		/// </summary>
		private async Task ListUsersAsync()
		{
			await Task.Run(async () =>
			{
				IEnumerable<User> users;
				if (IsIntempConnectUser)
				{
					users = await _userAccountService.GetITCUsersAsync();
					users = users.OrderBy(x => AppUtilityMethods.PadNumbers(x.EmailAddress));
				}
				else
				{
					users = await _userAccountService.GetStandAloneUsersAsync();
					users = users.OrderBy(x => AppUtilityMethods.PadNumbers(x.EmailAddress));
				}

				if (users.Count() == 0) return;
				var options = new ObservableCollection<IOptionItem>();
				foreach (var user in users)
				{
					var userOption = new OptionItem {Option = user.EmailAddress, OptionKey = user.Id.ToString()};
					options.Add(userOption);
				}

				var optionPopupInfo = new OptionPopupInfo
				{
					Options = options,
					PopupTitle = AppResources.LabelUsers,
					CallBackCommand = UserSelectedCommand,
					HidePopupOnSave = true,
					HeightRequest = 400,
					PopupDescription = AppResources.MessageSelectEmailAddress,
					DelayInRenderingTheOptionsInMs = 500
				};
				await NavigationService.NavigateToAsync<OptionSelectionPopupViewModel>(optionPopupInfo);
			});
		}


		/// <summary>
		/// Used in both modes through UserSelectedCommand. It looks up the user by the email shown
		/// in the option and fills only the username; the password's validation state is reset so
		/// an old error does not remain.
		/// </summary>
		private async Task StandAloneUserSelected(dynamic obj)
		{
			var selectedUser = obj as OptionItem;
			var user = await _userAccountService.GetUserByEmail(selectedUser.Option);

			Username.Value = user.EmailAddress;
			Password.ResetValidation();
		}

		#endregion
	}
}
