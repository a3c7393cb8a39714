using System.Collections.Generic;

namespace LorraVex.Cloud.InTemp
{
    /// <summary>
    /// The signed-in user: credentials and session state (IAccount), the user's names, and
    /// the account in use. Accounts and Roles hold the app's own stored account and role records
    /// for this user, which the SDK keeps but does not read.
    /// </summary>
    public class InTempAccount : IAccount
    {
        public InTempAccount(long userId, string username, int passKey, string password, string authToken,
                             CloudType cloudType, CloudConnectionStatus status, string firstName, string lastName,
                             string company, string emailAddress)
        {
            UserId = userId;
            Username = username;
            PassKey = passKey;
            Password = password;
            AuthToken = authToken;
            CloudType = cloudType;
            Status = status;
            FirstName = firstName;
            LastName = lastName;
            Company = company;
            EmailAddress = emailAddress;
        }

        public long UserId { get; }
        public string Username { get; }
        public CloudType CloudType { get; }
        public CloudConnectionStatus Status { get; set; }
        /// <summary>The token of the last sign-in (empty for an account built from stored details).</summary>
        public string AuthToken { get; internal set; }
        public int PassKey { get; set; }
        public string Password { get; set; }

        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Company { get; set; }
        public string EmailAddress { get; set; }

        /// <summary>False for a user of this phone only (no cloud account).</summary>
        public bool IsInTempConnectUser { get; set; }
        /// <summary>The user's id in the cloud.</summary>
        public long CloudUserId { get; set; }
        public bool HasMultipleAccounts { get; set; }
        public IEnumerable<object> Accounts { get; set; }
        public IEnumerable<object> Roles { get; set; }

        /// <summary>The account in use: the app's record id, the cloud's id and its name.</summary>
        public long CurrentLocalAccountId { get; set; }
        public long CurrentWebAccountId { get; set; }
        public string AccountName { get; set; }
    }
}
