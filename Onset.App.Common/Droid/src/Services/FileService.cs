// The files the app writes (IFileService): exported reports and readouts under the root folder
// (Documents in the app's data folder), each kind in its sub-folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using OnsetApp.BL.Interfaces;
using OnsetApp.BL.Models;
using Xamarin.Essentials;

namespace OnsetApp.UI.Droid.Services
{
    public class FileService : IFileService
    {
        /// <summary>
        /// Every read creates the folder if it is missing, so callers can write into the returned
        /// path at once.
        /// </summary>
        internal static string RootFolder
        {
            get
            {
                var root = Path.Combine(FileSystem.AppDataDirectory, "Documents");
                Directory.CreateDirectory(root);
                return root;
            }
        }

        public string GetRootFolderPath() => RootFolder;

        public void CreateFolder(string path) => Directory.CreateDirectory(path);

        public List<string> GetAllFiles(string folderName, IFileService.FileType fileType)
        {
            // A null folder name searches the root itself; a missing folder gives an empty list
            // rather than an exception.
            var folder = Path.Combine(RootFolder, folderName ?? string.Empty);
            if (!Directory.Exists(folder))
                return new List<string>();
            // The extension is the enum member's name in lower case, matched ignoring case; only
            // files directly in the folder are listed, not those in sub-folders.
            var extension = "." + fileType.ToString().ToLowerInvariant();
            return Directory.GetFiles(folder)
                            .Where(f => string.Equals(Path.GetExtension(f), extension, StringComparison.OrdinalIgnoreCase))
                            .ToList();
        }

        /// <summary>
        /// A path with no file behind it is ignored.
        /// </summary>
        public void DeleteFile(string filePath)
        {
            if (File.Exists(filePath))
                File.Delete(filePath);
        }

        /// <summary>Gives the file the new name in the same folder.</summary>
        public void RenameFile(string filePath, string newName)
        {
            var target = Path.Combine(Path.GetDirectoryName(filePath), newName);
            // An existing file with the new name is overwritten.
            File.Move(filePath, target, true);
        }

        public async Task<FileData> PickSaveFile(byte[] data, string fileName, string folderName)
        {
            // Any file already at the path is replaced, and its creation time is read back after
            // the write.
            var path = PathFor(fileName, folderName);
            await File.WriteAllBytesAsync(path, data);
            return new FileData
            {
                FilePath = path,
                FileName = Path.GetFileName(path),
                CreationTimeUTC = File.GetCreationTimeUtc(path)
            };
        }

        public async Task<string> PickSaveTextFile(List<string> lines, string fileName, string folderName)
        {
            var path = PathFor(fileName, folderName);
            // Each line is written followed by a line break.
            await File.WriteAllLinesAsync(path, lines);
            return path;
        }

        // A file name that is already a full path is kept as it is.
        static string PathFor(string fileName, string folderName)
        {
            var folder = Path.Combine(RootFolder, folderName ?? string.Empty);
            Directory.CreateDirectory(folder);
            var path = Path.Combine(folder, fileName);
            // Also creates folders named inside fileName, so "sub/report.csv" gets folder/sub
            // before the write.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            return path;
        }
    }
}
