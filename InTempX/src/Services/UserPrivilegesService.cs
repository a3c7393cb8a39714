/*
 * Checks whether the current cloud account holds the requested privileges by scanning its roles.
 * Accounts that are not InTempConnect users always pass, and an Administrator role grants access
 * outright.
 */
using OnsetApp.UI.Interfaces;
using LorraVex.Cloud.InTemp;
using InTempX.Helpers;
using InTempX.Models.DatabaseEntities;
using InTempX.Services.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace InTempX.Services
{
    public class UserPrivilegesService : IUserPrivilegesService
    {
        private readonly ICloudService _cloudService;

        public UserPrivilegesService(ICloudService cloudService)
        {
            _cloudService = cloudService;
        }

        public bool HasPrivileges(string[] privileges, bool allPrivilegeRequired = false)
        {
            // Acts as a set of matched keys, so a key active in several roles counts once, and
            // matches carry over from one role to the next.
            var foundPrivileges = new Dictionary<string, bool>();

            var hasPrivileges = false;

            var account = (InTempAccount)_cloudService.Account;

            if (!account.IsInTempConnectUser)
            {
                return true;
            }

            var roles = AppUtilityMethods.GetRoles(account);

            foreach (var item in roles)
            {
                if (item.Role == "Administrator")
                {
                    hasPrivileges = true;
                    break;
                }

                foreach (var item2 in privileges)
                {
                    var privilege = item.Privileges.FirstOrDefault(c => c.Key == item2 && c.IsActive);

                    if (privilege != null)
                    {
                        if (!foundPrivileges.ContainsKey(privilege.Key))
                        {
                            foundPrivileges.Add(privilege.Key, true);
                        }
                    }
                }

                // Checked after each role. For example, if A and B are requested and A is in one
                // role and B in a later one, all-keys mode turns true only at the later role. An
                // empty request passes in that mode because 0 equals 0.
                if (allPrivilegeRequired)
                    hasPrivileges = foundPrivileges.Count() == privileges.Count() ? true : false;
                else
                    hasPrivileges = foundPrivileges.Count() > 0 ? true : false;

                if(hasPrivileges)
                {
                    break;
                }
            }
            
            // Stays false when the account has no roles.
            return hasPrivileges;
        }
    }
}
