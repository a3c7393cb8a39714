using System;

namespace OnsetApp.UI.Services.FileService
{
    /// <summary>
    /// A file that was saved: where it is, its name and when it was made.
    /// </summary>
    public class FileData
    {
        public string FilePath { get; set; }

        public string FileName { get; set; }

        public DateTime CreationTimeUTC { get; set; }
    }
}
