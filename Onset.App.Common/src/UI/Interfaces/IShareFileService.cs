using System.Threading.Tasks;

namespace OnsetApp.UI.Interfaces
{
    /// <summary>
    /// Offers a file to the phone's share sheet.
    /// </summary>
    public interface IShareFileService
    {
        Task ShareFileAsync(string filePath);
    }
}
