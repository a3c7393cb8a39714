using System;

namespace OnsetApp.BL.Models
{
    /// <summary>
    /// A file that was saved or picked: where it is, its name, when it was made and (picked) its
    /// bytes.
    /// </summary>
    public class FileData
    {
        public byte[] DataArray { get; set; }

        public string FilePath { get; set; }

        public string FileName { get; set; }

        public DateTime CreationTimeUTC { get; set; }
    }
}
