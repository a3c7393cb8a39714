using System.Threading.Tasks;

namespace LorraVex.Utilities
{
  /// <summary>
  /// <see cref="IUtilityService"/> interface represents a contract for
  /// services that provide utitities on any platforms
  /// </summary>
  public interface IUtilityService
  {
    /// <summary>
    /// get user directory
    /// </summary>
    Task<string> GetDefaultPath();

    /// <summary>
    /// get user name
    /// </summary>
    string GetUserName();

    /// <summary>
    /// get path of folder into which logs will be added
    /// </summary>
    string GetLogsPath();

    /// <summary>
    /// Only RenameFile reports an outcome through its bool return value; DeleteFile returns
    /// nothing, so the interface gives callers no way to tell whether deletion succeeded.
    /// </summary>
    void DeleteFile(string path);

    /// <summary>
    /// rename file
    /// </summary>
    /// <param name="oldFileName">old file name</param>
    /// <param name="newFileName">new file name</param>
    bool RenameFile(string oldFileName, string newFileName);
  }
}
