/*
 * Describes one downloaded data file for listing, mostly as plain auto-properties. Only
 * UploadStatus and ShouldShowCloudUploadIcon are stored through SetProperty, so only those two go
 * through the observable base when changed.
 */
using InTempX.Messages;
using OnsetApp.UI.Models;

namespace InTempX.Models
{
    /// <summary>
    /// Model class for Downloaded data files
    /// </summary> 
    public class DataFileInfo : ObservableObject
    {
        public long Id { get; set; }
        public string DeviceName { get; set; }

        public string SerialNumber { get; set; }

        public string StartDateTime { get; set; }

        public string EndDateTime { get; set; }

        /// <summary>
        /// Plain flag kept apart from UploadStatus, and nothing here keeps the two in agreement.
        /// </summary>
        public bool IsUploaded { get; set; }

        public string Range { get; set; }

        public byte[] Data { get; set; }

        public bool IsAlarmed { get; set; }
        public bool IsCorrupt { get; set; }

        public long DownloadTime { get; set; }

        public bool IsDeleteReportEnabled { get; set; }

        public bool HasPreviewAndShareReportPermission { get; set; }

        /// <summary>
        /// Starts false, so the icon flag stays off until it is set.
        /// </summary>
        private bool _shouldShowCloudUploadIcon = false;

        private ITXUploadStatus uploadStatus;

        public ITXUploadStatus UploadStatus
        {
            get => uploadStatus;
            set { SetProperty(ref uploadStatus, value); }
        }


        public bool ShouldShowCloudUploadIcon
        {
            get => _shouldShowCloudUploadIcon;
            set { SetProperty(ref _shouldShowCloudUploadIcon, value); }
        }
    }
}
