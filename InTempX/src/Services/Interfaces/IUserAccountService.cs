/*
 * Declares an asynchronous contract for adding, updating, looking up and checking user accounts,
 * counting them, and listing two groups of users.
 */
using InTempX.Models.DatabaseEntities;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace InTempX.Services.Interfaces
{
    public interface IUserAccountService
    {
        Task<bool> IsUserAlreadyPresent(string email);
        Task<bool> AddUser(User userAccount);
        Task<bool> AddUsers(IEnumerable<User> users);
        Task<bool> AddOrUpdateUserWithChildren(User userAccount);
        /// <summary>
        /// Unlike the other add methods, this one returns a plain Task with no success flag.
        /// </summary>
        Task AddUsersWithChildren(IEnumerable<User> users);
        Task<bool> UpdateUser(User userAccount);
        Task<User> GetUserByEmail(string email);
        Task<User> ValidateUserCredentials(string email, string password);
        Task<int> GetNumberOfUsers();
        /// <summary>
        /// Takes an authentication response model from another namespace, plus an email and
        /// password, and returns a User.
        /// </summary>
        Task<User> SaveUserAuthenticationInfo(LorraVex.Cloud.InTemp.AuthenticationResponseModel parsedObject, string emailAddress, string password);
        Task<IEnumerable<User>> GetStandAloneUsersAsync();
        Task<IEnumerable<User>> GetITCUsersAsync();
    }
}
