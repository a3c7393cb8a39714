/*
 * Wraps the InTemp cloud account, logger and shipment services behind ICloudService. Each online
 * call is preceded by a connectivity check, and connection failures come back as CloudResult
 * values carrying localized messages. Login runs against the cloud, or falls back to credentials
 * checked by the user account service. Both login routes end by building an InTempAccount from a
 * User and passing it to the account service through SetAccountDetails. Shipment calls return a
 * tuple of the parsed model and the CloudResult, and the model is null on every path except
 * success.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using InTempX.Helpers;
using InTempX.Models.DatabaseEntities;
using InTempX.Resources;
using InTempX.Services.Interfaces;
using OnsetApp.BL.Helpers;
using OnsetApp.UI.Interfaces;
using LorraVex;
using LorraVex.Cloud;
using LorraVex.Cloud.InTemp;
using LorraVex.Cloud.Services;
using LorraVex.Platform.Network;
using Xamarin.Essentials;
using Xamarin.Forms;
using User = InTempX.Models.DatabaseEntities.User;
using Account = InTempX.Models.DatabaseEntities.Account;

namespace InTempX.Services
{
    /// <summary>
    /// Keeps no mutable state of its own; the only fields are readonly references to collaborators,
    /// and account details and user location are written into the account service.
    /// </summary>
    public class InTempCloudService : ICloudService
    {
        private readonly INetworkService _networkService;

        /// <summary>
        /// Handles login, logout, environment changes and password reset requests. After every
        /// successful login, online or offline, it receives the built InTempAccount through
        /// SetAccountDetails.
        /// </summary>
        private readonly IAccountService _intempAccountService;

        private readonly ILoggerService _intempLoggerService;

        /// <summary>
        /// This is the only collaborator injected through the constructor rather than resolved from
        /// NorsaFen.Current. It turns an online authentication response into a User, and it
        /// validates credentials for offline login.
        /// </summary>
        private readonly IUserAccountService _userAccountService;

        private readonly IShipmentService _shipmentService;

        /// <summary>
        /// Both properties read through to the account service on each access rather than caching a
        /// value.
        /// </summary>
        public IAccount Account => _intempAccountService.Account;
        public string WebServiceUrl => _intempAccountService.WebServiceUrl;

        /// <summary>
        /// All other collaborators are resolved from NorsaFen.Current here, once per instance, so
        /// they must already be registered when this service is constructed.
        /// </summary>
        public InTempCloudService(IUserAccountService userAccountService)
        {
            _networkService = NorsaFen.Current.GetInstance<INetworkService>("");
            _intempAccountService = NorsaFen.Current.CloudManager.InTemp;
            _intempLoggerService = NorsaFen.Current.CloudManager.InTempLoggerService;
            _shipmentService = NorsaFen.Current.GetInstance<IShipmentService>("");
            _userAccountService = userAccountService;
        }

        /// <summary>
        /// Checks in two stages. The device must report at least one connection profile, and only
        /// then is a reachability probe sent to a fixed external host with a timeout argument of
        /// 5000. With no profiles, the probe is skipped and false is returned at once.
        /// </summary>
        private async Task<bool> IsNetworkAvailable()
        {
            // Check access.Network
            bool isConnected = Connectivity.ConnectionProfiles.Count()> 0;

            // Check if the internet is reachable
            if (isConnected)
                isConnected = await _networkService.IsReachable("https://www.google.com", 5000);

            return isConnected;
        }
        #region AccountService
        public Task<CloudResult> ActivateAccount(Dictionary<string, object> keyValuePairs)
        {
            return Task.FromResult(default(CloudResult));
        }

        public void ChangeEnvironment(CloudEnvironment newEnvironment, string baseUrl = "")
        {
            _intempAccountService.ChangeEnvironment(newEnvironment, baseUrl);
        }

        public Task<CloudResult> CreateAccount(Dictionary<string, object> keyValuePairs)
        {
            return Task.FromResult(default(CloudResult));
        }

        public Task<CloudResult> FilterLoggers(Dictionary<string, object> keyValuePairs, string username, string password)
        {
            return Task.FromResult(default(CloudResult));
        }

        /// <summary>
        /// The connectivity check runs before the service call. Only WebServiceUnavailable and
        /// NetworkError are rebuilt with localized messages; every other status, success included,
        /// is returned exactly as the account service produced it.
        /// </summary>
        public async Task<CloudResult> GeneratePasswordResetRequest(Dictionary<string, object> keyValuePairs)
        {
            bool isNetworkAvailable = await IsNetworkAvailable();
            if (!isNetworkAvailable)
                return new CloudResult(CloudConnectionStatus.NetworkError, CloudType.InTemp, AppResources.NoInternetConnection);

            var response = await _intempAccountService.GeneratePasswordResetRequest(keyValuePairs);
            if (response.Result == CloudConnectionStatus.WebServiceUnavailable)
            {
                return new CloudResult(CloudConnectionStatus.WebServiceUnavailable, CloudType.InTemp, AppResources.ServerNotResponding);
            }
            else if (response.Result == CloudConnectionStatus.NetworkError)
            {
                return new CloudResult(CloudConnectionStatus.NetworkError, CloudType.InTemp, AppResources.NoInternetConnection);
            }

            return response;
        }

        /// <summary>
        /// Decision order: an explicit offline request goes straight to OfflineLogin as a
        /// standalone login. No connectivity sends it to OfflineLogin as a fallback. Only otherwise
        /// is the cloud called, and its status is mapped to a result.
        /// </summary>
        public async Task<CloudResult> Login(string userName, string password, bool offlineLogin = false)
        {
            if (offlineLogin)
                //Offline Login
                return await OfflineLogin(userName, password, true);

            bool isNetworkAvailable = await IsNetworkAvailable();
            if (!isNetworkAvailable)
                //Offline Login
                return await OfflineLogin(userName, password, false);

            // The stopwatch times only the cloud login call, and the elapsed milliseconds are
            // written to the application log whatever status comes back.
            var stopWatch = new Stopwatch();
            stopWatch.Start();
            //Login to Cloud
            CloudResult loginStatus = await _intempAccountService.Login(userName, password);
            stopWatch.Stop();
            ApplicationLogger._LogInfo(this, $"Time Taken For Login API Call: {stopWatch.ElapsedMilliseconds}", nameof(Login));

            // On success, the authentication response is turned into a User first, because
            // GetInTempAccount needs that User's ids, accounts and role data to build the account
            // handed to SetAccountDetails.
            if (loginStatus.Result == CloudConnectionStatus.LoggedIn)
            {
                // The response is passed with an 'as' cast, so a ParsedObject of any other type
                // reaches SaveUserAuthenticationInfo as null.
                User user = await _userAccountService.SaveUserAuthenticationInfo(loginStatus.ParsedObject as AuthenticationResponseModel, userName, password);
                InTempAccount intempConnectAccount = GetInTempAccount(user);
                _intempAccountService.SetAccountDetails(intempConnectAccount);

                // The returned result keeps the cloud's status, type and message, but its parsed
                // object is the saved User rather than the raw authentication response.
                return new CloudResult(loginStatus.Result, loginStatus.CloudType, loginStatus.Message, user);
            }
            else if (loginStatus.Result == CloudConnectionStatus.Invalid_Credentials)
                return new CloudResult(loginStatus.Result, CloudType.InTemp, loginStatus.Message);
            else if (loginStatus.Result == CloudConnectionStatus.WebServiceUnavailable || loginStatus.Result == CloudConnectionStatus.Invalid_Credentials)
                return new CloudResult(CloudConnectionStatus.WebServiceUnavailable, CloudType.InTemp, AppResources.ServerNotResponding);
            else if (loginStatus.Result == CloudConnectionStatus.NetworkError)
                return new CloudResult(CloudConnectionStatus.NetworkError, CloudType.InTemp, AppResources.NoInternetConnection);

            // A status not matched above passes through unchanged, with the service's own
            // CloudType and message.
            return loginStatus;
        }

        /// <summary>
        /// The standAloneUserLogin flag separates two callers. True means the caller asked for
        /// offline login outright, so any rejection becomes Invalid_Credentials. False means the
        /// device was offline during a normal login, so most rejections become NetworkError and the
        /// caller can retry online later.
        /// </summary>
        private async Task<CloudResult> OfflineLogin(string userName, string password, bool standAloneUserLogin)
        {
            //If user is not valid, StandAlone User Login cannot happen
            User user = await _userAccountService.ValidateUserCredentials(userName, password);
            // Unknown or wrong credentials give an empty-message Invalid_Credentials for a
            // standalone login. For a fallback login they give NetworkError with the no-internet
            // message instead.
            if (user == null && standAloneUserLogin)
                return new CloudResult(CloudConnectionStatus.Invalid_Credentials, CloudType.InTemp, string.Empty);
            else if (user == null && !standAloneUserLogin)
                return new CloudResult(CloudConnectionStatus.NetworkError, CloudType.InTemp, AppResources.NoInternetConnection);

            //if user is inTempUser and this flow is standalone user login (for new user registration form screen) then return invalid credentials.
            if (user.IsInTempConnectUser && standAloneUserLogin)
                return new CloudResult(CloudConnectionStatus.Invalid_Credentials, CloudType.InTemp, string.Empty);//This indicated inTempConnectUser is logging in.

            //If user credentails have expired, goto online login and refresh user credentials
            if (user.IsInTempConnectUser && DateTime.Now.Subtract(user.LastLoginDate.ToLocalDateTime()).TotalDays > 7 && !standAloneUserLogin)
                return new CloudResult(CloudConnectionStatus.NetworkError, CloudType.InTemp, AppResources.NoInternetConnection);

            // Reaching this line means the credentials were valid. Either the user is not an
            // InTemp Connect user, or it is one logging in as a fallback within the allowed
            // window. Example: a LastLoginDate 8 days back gives TotalDays 8 > 7, so NetworkError
            // was returned above; at 6 days the account is built here.
            InTempAccount intempConnectAccount = GetInTempAccount(user);
            _intempAccountService.SetAccountDetails(intempConnectAccount);
            return new CloudResult(CloudConnectionStatus.LoggedIn, CloudType.InTemp, string.Empty, user);
        }

        /// <summary>
        /// Builds the InTempAccount from the User. The email address fills both the identifier slot
        /// and the final constructor argument. Company is left empty for InTemp Connect users.
        /// </summary>
        private InTempAccount GetInTempAccount(User user)
        {
            InTempAccount inTempAccount = new InTempAccount(user.Id, user.EmailAddress, 0, user.Password,
                                                                    string.Empty, CloudType.InTemp,
                                                                    CloudConnectionStatus.LoggedIn, user.FirstName,
                                                                    user.LastName, user.IsInTempConnectUser ? string.Empty: user.Company, user.EmailAddress);
            inTempAccount.IsInTempConnectUser = user.IsInTempConnectUser;
            // Only InTemp Connect users have their accounts filtered; other users get
            // user.Accounts assigned as-is in the else branch.
            if (user.IsInTempConnectUser)
            {
                List<Account> userAccounts = new List<Account>();
                foreach (Account account in user.Accounts)
                {
                    if (account == null)
                        continue;
                    // An account is kept only if its mapping list has an entry whose AccountId and
                    // UserId both match and that entry is active. Null accounts, missing mappings
                    // and inactive mappings are all skipped.
                    AccountUser accountUser = account.AccountUserMapping.FirstOrDefault(x => x.AccountId == account.Id && x.UserId == user.Id);
                    if (accountUser == null || !accountUser.IsActive)
                        continue;
                    userAccounts.Add(account);
                }


                inTempAccount.Accounts = userAccounts;
                inTempAccount.CloudUserId = user.InTempConnectUserId;
                // True only when at least two accounts survive the filter.
                inTempAccount.HasMultipleAccounts = (inTempAccount.Accounts as List<Account>).Count > 1;


                // Per-account fields are copied only when exactly one account survives. Example:
                // three accounts, one null and one with an inactive mapping, leave one, so its
                // roles, passkey, name and both ids are set. With zero or two or more accounts
                // these fields are left unset.
                if (!inTempAccount.HasMultipleAccounts && userAccounts.Count == 1)
                {
                    inTempAccount.Roles = userAccounts[0].Roles;
                    inTempAccount.PassKey = (int)userAccounts[0].Passkey;
                    inTempAccount.CurrentLocalAccountId = userAccounts[0].Id;
                    inTempAccount.AccountName = userAccounts[0].Name;
                    inTempAccount.CurrentWebAccountId = userAccounts[0].AccountId;
                }

            }
            else
                inTempAccount.Accounts = user.Accounts;

            return inTempAccount;
        }

        public void Logout()
        {
            _intempAccountService.Logout();
        }

        public Task<CloudResult> RefreshToken()
        {
            return Task.FromResult(default(CloudResult));
        }

        public Task<CloudResult> ResendAccountActivationCode(Dictionary<string, object> keyValuePairs)
        {
            return Task.FromResult(default(CloudResult));
        }

        public Task<CloudResult> VerifyPasswordResetRequest(string userName, string passwordResetCode, string newPassword)
        {
            return Task.FromResult(default(CloudResult));
        }
        #endregion

        #region logger service
        /// <summary>
        /// Follows the same pattern as the password reset call. For Invalid_Credentials, the
        /// service's message is kept but the CloudType is forced to InTemp. The two connection
        /// failures get localized messages, and any other status is returned unchanged.
        /// </summary>
        public async Task<CloudResult> GetLoggerLabels(string accountName, DateTime timeOfLastCall, string userName, string password)
        {
            bool isNetworkAvailable = await IsNetworkAvailable();
            if (!isNetworkAvailable)
                return new CloudResult(CloudConnectionStatus.NetworkError, CloudType.InTemp, AppResources.NoInternetConnection);

            CloudResult loginStatus = await _intempLoggerService.GetLoggerLabels(accountName, timeOfLastCall, userName, password);

            if (loginStatus.Result == CloudConnectionStatus.Invalid_Credentials)
                return new CloudResult(loginStatus.Result, CloudType.InTemp, loginStatus.Message);
            else if (loginStatus.Result == CloudConnectionStatus.WebServiceUnavailable)
            {
                return new CloudResult(CloudConnectionStatus.WebServiceUnavailable, CloudType.InTemp, AppResources.ServerNotResponding);
            }
            else if (loginStatus.Result == CloudConnectionStatus.NetworkError)
            {
                return new CloudResult(CloudConnectionStatus.NetworkError, CloudType.InTemp, AppResources.NoInternetConnection);
            }
            return loginStatus;
        }

        #endregion

        /// <summary>
        /// Unlike GeneratePasswordResetRequest, only NetworkError is rebuilt here. A
        /// WebServiceUnavailable result passes through with the service's own message.
        /// </summary>
        public async Task<CloudResult> GeneratePasswordResetRequestForLocalUser(Dictionary<string, object> keyValuePairs)
        {
            bool isNetworkAvailable = await IsNetworkAvailable();
            if (!isNetworkAvailable)
                return new CloudResult(CloudConnectionStatus.NetworkError, CloudType.InTemp, AppResources.NoInternetConnection);

            var response = await _intempAccountService.GeneratePasswordResetRequestForLocalUser(keyValuePairs);
            if (response.Result == CloudConnectionStatus.NetworkError)
            {
                return new CloudResult(CloudConnectionStatus.NetworkError, CloudType.InTemp, AppResources.NoInternetConnection);
            }

            return response;
        }

        /// <summary>
        /// Stores the coordinate pair on the account service and does not check network state or
        /// coordinate ranges.
        /// </summary>
        public void UpdateUserLocation((double latitude, double longitude) location)
        {
            _intempAccountService.UserLocation = location;
        }

        /// <summary>
        /// Success needs both a LoggedIn status and a non-null ParsedObject. The list comes from an
        /// 'as' cast, so a parsed object of another type yields a null list alongside the
        /// successful result.
        /// </summary>
        public async Task<(List<ShipmentLocation>, CloudResult)> GetShipmentLocations(long organizationId)
        {
            bool isNetworkAvailable = await IsNetworkAvailable();
            if (!isNetworkAvailable)
                return (null, new CloudResult(CloudConnectionStatus.NetworkError, CloudType.InTemp, AppResources.NoInternetConnection));

            var response = await _shipmentService.GetShipmentLocations(organizationId);
            if (response.Result == CloudConnectionStatus.LoggedIn && response.ParsedObject != null)
            {
                return (response.ParsedObject as List<ShipmentLocation>, response);
            }
            else if (response.Result == CloudConnectionStatus.WebServiceUnavailable)
            {
                return (null, new CloudResult(CloudConnectionStatus.WebServiceUnavailable, CloudType.InTemp, AppResources.ServerNotResponding));
            }
            else if (response.Result == CloudConnectionStatus.NetworkError)
            {
                return (null, new CloudResult(CloudConnectionStatus.NetworkError, CloudType.InTemp, AppResources.NoInternetConnection));
            }

            // Any other outcome becomes ServerError with the readout-queue web-service-down
            // message. This includes LoggedIn with a null parsed object, and any status not
            // handled above.
            return (null, new CloudResult(CloudConnectionStatus.ServerError, CloudType.InTemp, OnsetApp.UI.Resources.AppResources.ReadoutQueueMessageWebServiceDown));
        }

        /// <summary>
        /// Maps results the same way as GetShipmentLocations, but also passes BadRequest through
        /// with the service's own message, so the caller can show the reason the request was
        /// rejected.
        /// </summary>
        public async Task<(ShipmentInfoModel, CloudResult)> CreateShipment(long organizationId, ShipmentInfoModel requestModel)
        {
            bool isNetworkAvailable = await IsNetworkAvailable();
            if (!isNetworkAvailable)
                return (null, new CloudResult(CloudConnectionStatus.NetworkError, CloudType.InTemp, AppResources.NoInternetConnection));

            var response = await _shipmentService.CreateShipment(organizationId, requestModel);
            if (response.Result == CloudConnectionStatus.LoggedIn && response.ParsedObject != null)
            {
                return (response.ParsedObject as ShipmentInfoModel, response);
            }
            else if (response.Result == CloudConnectionStatus.WebServiceUnavailable)
            {
                return (null, new CloudResult(CloudConnectionStatus.WebServiceUnavailable, CloudType.InTemp, AppResources.ServerNotResponding));
            }
            else if (response.Result == CloudConnectionStatus.NetworkError)
            {
                return (null, new CloudResult(CloudConnectionStatus.NetworkError, CloudType.InTemp, AppResources.NoInternetConnection));
            }
            else if (response.Result == CloudConnectionStatus.BadRequest)
            {
                return (null, new CloudResult(CloudConnectionStatus.BadRequest, CloudType.InTemp, response.Message));
            }
            return (null, new CloudResult(CloudConnectionStatus.ServerError, CloudType.InTemp, OnsetApp.UI.Resources.AppResources.ReadoutQueueMessageWebServiceDown));
        }

        /// <summary>
        /// Uses the same success test and fallback as GetShipmentLocations, with the parsed object
        /// cast to ShipmentInfoModel; BadRequest is not handled separately here and becomes
        /// ServerError.
        /// </summary>
        public async Task<(ShipmentInfoModel, CloudResult)> GetShipmentDetailsFromSerialNumber(long organizationId, string serialNumber)
        {
            bool isNetworkAvailable = await IsNetworkAvailable();
            if (!isNetworkAvailable)
                return (null, new CloudResult(CloudConnectionStatus.NetworkError, CloudType.InTemp, AppResources.NoInternetConnection));

            var response = await _shipmentService.GetShipmentDetailsFromSerialNumber(organizationId, serialNumber);
            if (response.Result == CloudConnectionStatus.LoggedIn && response.ParsedObject != null)
            {
                return (response.ParsedObject as ShipmentInfoModel, response);
            }
            else if (response.Result == CloudConnectionStatus.WebServiceUnavailable)
            {
                return (null, new CloudResult(CloudConnectionStatus.WebServiceUnavailable, CloudType.InTemp, AppResources.ServerNotResponding));
            }
            else if (response.Result == CloudConnectionStatus.NetworkError)
            {
                return (null, new CloudResult(CloudConnectionStatus.NetworkError, CloudType.InTemp, AppResources.NoInternetConnection));
            }
            return (null, new CloudResult(CloudConnectionStatus.ServerError, CloudType.InTemp, OnsetApp.UI.Resources.AppResources.ReadoutQueueMessageWebServiceDown));
        }
    }
}
