using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using LorraVex.Cloud.InTemp.DataModels;
using LorraVex.Cloud.Services;
using LorraVex.Cloud.Web;
using LorraVex.Platform.Network;

namespace LorraVex.Cloud.InTemp
{
    /// <summary>
    /// Sign-in to the cloud (CloudType.InTemp) and the session it leaves (Account), password reset requests,
    /// and the environment in use. Every environment is served by the cloud at the setting
    /// INTEMPX_CLOUD_URL (CloudEndpoint).
    /// </summary>
    public class InTempAccountService : IAccountService
    {
        readonly IWebService _web;

        public InTempAccountService(IWebService web)
        {
            _web = web;
        }

        public IAccount Account { get; private set; }

        public (double Latitude, double Longitude) UserLocation { get; set; }

        public CloudEnvironment Environment { get; private set; } = CloudEnvironment.Prodcution;

        public string WebServiceUrl => CloudEndpoint.BaseUrl ?? string.Empty;

        public Dictionary<string, string> Urls =>
            Enum.GetValues(typeof(CloudEnvironment)).Cast<CloudEnvironment>().ToDictionary(e => e.ToString(), e => WebServiceUrl);

        public async Task<CloudResult> Login(string userName, string password)
        {
            var (reply, failure) = await CloudEndpoint.Call<AuthenticationResponseModel>(_web, RequestMethod.POST, "api/v1/auth/login",
                new LoginRequest { Username = userName, Password = password });
            if (failure != null)
                return failure;
            var user = reply.ParsedObject;
            Account = new InTempAccount(user.UserId, userName, 0, password, user.Token, CloudType.InTemp, CloudConnectionStatus.LoggedIn,
                                        user.FirstName, user.LastName, string.Empty, user.EmailAddress ?? userName)
            {
                IsInTempConnectUser = true,
                CloudUserId = user.UserId
            };
            return new CloudResult(CloudConnectionStatus.LoggedIn, CloudType.InTemp, string.Empty, user);
        }

        public CloudResult OfflineLogin(string userName, string password, int userId, string firstName, string lastName)
        {
            Account = new InTempAccount(userId, userName, 0, password, string.Empty, CloudType.InTemp, CloudConnectionStatus.LoggedIn,
                                        firstName, lastName, string.Empty, userName);
            return new CloudResult(CloudConnectionStatus.LoggedIn, CloudType.InTemp, string.Empty, Account);
        }

        /// <summary>Asks for a new token with the signed-in user's credentials.</summary>
        public async Task<CloudResult> RefreshToken()
        {
            if (!(Account is InTempAccount account))
                return new CloudResult(CloudConnectionStatus.LoggedOut, CloudType.InTemp, "No user is signed in.");
            var (reply, failure) = await CloudEndpoint.Call<TokenReply>(_web, RequestMethod.POST, "api/v1/auth/token",
                headers: CloudEndpoint.Credentials(account.Username, account.Password));
            if (failure != null)
                return failure;
            account.AuthToken = reply.ParsedObject?.Token ?? string.Empty;
            return new CloudResult(CloudConnectionStatus.LoggedIn, CloudType.InTemp, string.Empty, account);
        }

        /// <summary>Asks the cloud to send a reset to the user named by "username".</summary>
        public Task<CloudResult> GeneratePasswordResetRequest(Dictionary<string, object> keyValuePairs) =>
            Request("api/v1/password-resets", keyValuePairs);

        /// <summary>
        /// Asks the cloud to remind a user of this phone only of the password (keys "userEmail",
        /// "password", "token").
        /// </summary>
        public Task<CloudResult> GeneratePasswordResetRequestForLocalUser(Dictionary<string, object> keyValuePairs) =>
            Request("api/v1/password-resets/local", keyValuePairs);

        async Task<CloudResult> Request(string path, Dictionary<string, object> body)
        {
            var (_, failure) = await CloudEndpoint.Call<object>(_web, RequestMethod.POST, path, body);
            return failure ?? new CloudResult(CloudConnectionStatus.LoggedIn, CloudType.InTemp, string.Empty);
        }

        // Accounts are made and activated on the cloud's own side (the app hands the portal
        // address to the browser), and a reset is completed there too; the app never asks these.
        public Task<CloudResult> CreateAccount(Dictionary<string, object> keyValuePairs) => throw NotOffered();
        public Task<CloudResult> ActivateAccount(Dictionary<string, object> keyValuePairs) => throw NotOffered();
        public Task<CloudResult> VerifyPasswordResetRequest(Dictionary<string, object> keyValuePairs) => throw NotOffered();
        public Task<CloudResult> ResendAccountActivationCode(Dictionary<string, object> keyValuePairs) => throw NotOffered();

        static NotSupportedException NotOffered() => new NotSupportedException("This call is made on the cloud's own pages, not through the SDK.");

        /// <summary>
        /// Puts the app's view of the signed-in user in place. An account built without a token
        /// keeps the token of the same user's sign-in.
        /// </summary>
        public void SetAccountDetails(IAccount account)
        {
            if (account is InTempAccount next && string.IsNullOrEmpty(next.AuthToken) && Account != null
                && string.Equals(Account.Username, next.Username, StringComparison.OrdinalIgnoreCase))
                next.AuthToken = Account.AuthToken;
            Account = account;
        }

        public void ChangeEnvironment(CloudEnvironment newEnvironment, string baseUrl = "")
        {
            Environment = newEnvironment;
        }

        public void Logout()
        {
            if (Account != null)
                Account.Status = CloudConnectionStatus.LoggedOut;
            Account = null;
        }
    }
}
