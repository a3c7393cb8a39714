/*
 * Declares one synchronous check against an array of privilege strings.
 */
namespace InTempX.Services.Interfaces
{
    public interface IUserPrivilegesService
    {
        bool HasPrivileges(string[] privileges, bool allPrivilegeRequired = false);
    }
}
