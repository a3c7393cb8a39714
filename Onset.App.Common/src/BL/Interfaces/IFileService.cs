using System.Collections.Generic;
using System.Threading.Tasks;
using OnsetApp.BL.Models;

namespace OnsetApp.BL.Interfaces
{
    /// <summary>
    /// Files the app writes in its folder on the phone (exported reports and readouts), each kind
    /// in its sub-folder of the root folder.
    /// </summary>
    public interface IFileService
    {
        enum FileType
        {
            Pdf,
            Xlsx,
            Csv,
            Hobo
        }

        string GetRootFolderPath();

        void CreateFolder(string path);

        List<string> GetAllFiles(string folderName, FileType fileType);

        void DeleteFile(string filePath);

        void RenameFile(string filePath, string newName);

        /// <summary>
        /// Saves the data in the folder (under the root folder) with the file name.
        /// </summary>
        Task<FileData> PickSaveFile(byte[] data, string fileName, string folderName);

        /// <summary>
        /// Saves the lines as a text file; gives its path.
        /// </summary>
        Task<string> PickSaveTextFile(List<string> lines, string fileName, string folderName);
    }
}
