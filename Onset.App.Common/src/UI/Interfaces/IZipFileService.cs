using System.Threading.Tasks;

namespace OnsetApp.UI.Interfaces
{
    /// <summary>
    /// Packs a folder into a zip file; true when the zip was written.
    /// </summary>
    public interface IZipFileService
    {
        Task<bool> ZipFileAsync(string folderPath, string zipFilePath);
    }
}
