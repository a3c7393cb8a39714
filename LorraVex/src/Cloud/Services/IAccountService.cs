using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace LorraVex.Cloud.Services
{
    /// <summary>
    /// Interface to defines issuing http calls and getting account info.
    /// </summary>
    public interface IAccountService
    {
        /// <summary>
        /// This may be null before login or after Logout.
        /// </summary>
        IAccount Account { get; }
        /// <summary>
        /// Gets or sets the user location (latitude and longitude).
        /// </summary>
        /// <value>The user location.</value>
        (double Latitude,double Longitude) UserLocation { get; set; }

        /// <summary>
        /// Gets the web service URL.
        /// </summary>
        /// <value>The URL.</value>
        string WebServiceUrl { get; }

        /// <summary>
        /// Create an account with the given parameters.
        /// </summary>
        /// <returns>The account.</returns>
        /// <param name="keyValuePairs">Key value pairs.</param>
        Task<CloudResult> CreateAccount(Dictionary<string, Object> keyValuePairs);

        /// <summary>
        /// Login with a specified username and password.
        /// </summary>
        /// <param name="userName">User name.</param>
        /// <param name="password">Password.</param>
        Task<CloudResult> Login(String userName, String password);

        /// <summary>
        /// Runs synchronously and builds an account from stored details without a network call.
        /// </summary>
        CloudResult OfflineLogin(string userName, string password, int userId, string firstName, string lastName);

        /// <summary>
        /// Refreshes the authentication token.
        /// </summary>
        Task<CloudResult> RefreshToken();

        /// <summary>
        /// Activates the account.
        /// </summary>
        /// <returns>The account.</returns>
        /// <param name="keyValuePairs">Key value pairs.</param>
        Task<CloudResult> ActivateAccount(Dictionary<string, Object> keyValuePairs);

        /// <summary>
        /// Generates the password reset request.
        /// </summary>
        /// <returns>The password reset request.</returns>
        /// <param name="keyValuePairs">Key value pairs.</param>
        Task<CloudResult> GeneratePasswordResetRequest(Dictionary<string, Object> keyValuePairs);

        /// <summary>
        /// Generates the password reset request when user is offline
        /// </summary>
        /// <param name="keyValuePairs">Key value pairs.</param>
        Task<CloudResult> GeneratePasswordResetRequestForLocalUser(Dictionary<string, Object> keyValuePairs);
        /// <summary>
        /// Verifies the password reset request.
        /// </summary>
        /// <returns>The password reset request.</returns>
        /// <param name="keyValuePairs">Key value pairs.</param>
        Task<CloudResult> VerifyPasswordResetRequest(Dictionary<string, Object> keyValuePairs);

        /// <summary>
        /// Resends the account activation code.
        /// </summary>
        /// <returns>The account activation code.</returns>
        /// <param name="keyValuePairs">Key value pairs.</param>
        Task<CloudResult> ResendAccountActivationCode(Dictionary<string, Object> keyValuePairs);

        /// <summary>
        /// Sets the account details.
        /// </summary>
        /// <param name="account">Account.</param>
        void SetAccountDetails(IAccount account);

        /// <summary>
        /// Changes the environment.
        /// </summary>
        /// <param name="newEnvironment">New environment.</param>
        /// <param name="baseUrl">Base URL.</param>
        void ChangeEnvironment(CloudEnvironment newEnvironment, String baseUrl = "");

        /// <summary>
        /// Gets the URLs.
        /// </summary>
        /// <value>The URLs.</value>
        Dictionary<String, String> Urls { get; }

        /// <summary>
        /// Logout user and clears account info.
        /// </summary>
        void Logout();
        
    }
}
