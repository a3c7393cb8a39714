using System.Collections.Generic;

namespace LorraVex.Cloud.InTemp
{
    /// <summary>
    /// A user of the cloud, as the cloud describes it.
    /// </summary>
    public class User
    {
        public long UserId { get; set; }
        public string EmailAddress { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
    }

    /// <summary>
    /// The cloud's answer to a sign-in: the user, the token for later calls, and every account
    /// the user belongs to with the roles the user holds in it. An account where the user holds
    /// no role comes with an empty Roles.
    /// </summary>
    public class AuthenticationResponseModel : User
    {
        public string Token { get; set; }
        public bool UserActivated { get; set; }
        public bool NeedsPasswordChange { get; set; }
        public List<Account> Accounts { get; set; } = new List<Account>();
    }
}
