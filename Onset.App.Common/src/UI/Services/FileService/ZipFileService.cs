/*
 * Zips a folder on a worker thread: an empty folder tree throws, while any failure in replacing or
 * writing the zip is logged and gives false.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Threading.Tasks;
using OnsetApp.BL.Helpers;
using OnsetApp.UI.Interfaces;

namespace OnsetApp.UI.Services.FileService
{
    /// <summary>
    /// Zips a folder into one file, replacing a zip of that name. A folder that holds no file
    /// throws FileNotFoundException.
    /// </summary>
    public class ZipFileService : IZipFileService
    {
        public Task<bool> ZipFileAsync(string folderPath, string zipFilePath)
        {
            return Task.Run(() =>
            {
                // Files in subfolders count too; this throw sits outside the try, so it faults the
                // returned task instead of giving false.
                if (Directory.GetFiles(folderPath, "*", SearchOption.AllDirectories).Length == 0)
                    throw new FileNotFoundException("No file to zip.", folderPath);
                try
                {
                    // CreateFromDirectory throws when the target file already exists, so an old
                    // zip is deleted first.
                    if (File.Exists(zipFilePath))
                        File.Delete(zipFilePath);
                    ZipFile.CreateFromDirectory(folderPath, zipFilePath);
                    return true;
                }
                catch (Exception ex)
                {
                    ApplicationLogger._LogError(this, ex.Message, ex.ToString(), nameof(ZipFileAsync));
                    return false;
                }
            });
        }
    }
}
