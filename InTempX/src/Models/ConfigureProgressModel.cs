/*
 * Tracks one item's configuration or download state for display. Setting Status drives both
 * ShouldShowProgress and StatusDisplayValue from a fixed table of localized texts, while Progress
 * carries a percentage capped at 100. Id, Name and WorkItem are plain settable values that the
 * status logic never reads, so the caller must keep Status and Progress in step.
 */
using InTempX.Resources;
using OnsetApp.UI.Models;
using LorraVex.Bulk;

namespace InTempX.Models
{
    public class ConfigureProgressModel : ObservableObject
    {
        private int _progress;

        private bool _shouldShowProgress;

        private ConfigureStatus _status;

        private string _statusDisplayValue;

        public string Id { get; set; }

        public string Name { get; set; }

        public int Progress
        {
            get => _progress;
            // Only the upper bound is clamped: 130 is stored as 100, while -5 is stored as -5.
            set => SetProperty(ref _progress, (value > 100 ? 100 : value));
        }

        public bool ShouldShowProgress
        {
            get => _shouldShowProgress;
            set => SetProperty(ref _shouldShowProgress, value);
        }

        public ConfigureStatus Status
        {
            get => _status;
            set
            {
                // The new status is stored first and the switch reads the field, so the derived
                // values follow what was just stored. The switch also runs again when the same
                // status is set twice.
                SetProperty(ref _status, value);

                // Progress is shown only for Configuring, Retrying, ConfigureSuccess and
                // Downloading, and the other listed states hide it. A status with no case here
                // leaves ShouldShowProgress and StatusDisplayValue as they were.
                switch (_status)
                {
                    case ConfigureStatus.Waiting:
                        ShouldShowProgress = false;
                        StatusDisplayValue = AppResources.ConfigWaitingStatus;
                        break;
                    case ConfigureStatus.Configuring:
                        ShouldShowProgress = true;
                        StatusDisplayValue = AppResources.ConfigConfiguringStatus;
                        break;
                    case ConfigureStatus.ConfigureFailed:
                        ShouldShowProgress = false;
                        StatusDisplayValue = AppResources.ConfigFailedStatus;
                        break;
                    case ConfigureStatus.Canceled:
                        ShouldShowProgress = false;
                        StatusDisplayValue = AppResources.ConfigCanceledStatus;
                        break;
                    case ConfigureStatus.Retrying:
                        ShouldShowProgress = true;
                        StatusDisplayValue = AppResources.ConfigRetryingStatus;
                        break;
                    case ConfigureStatus.ConfigureSuccess:
                        ShouldShowProgress = true;
                        StatusDisplayValue = AppResources.ConfigCompleteStatus;
                        break;
                    case ConfigureStatus.Connecting:
                        ShouldShowProgress = false;
                        StatusDisplayValue = AppResources.ConfigConnectingStatus;
                        break;
                    case ConfigureStatus.Downloading:
                        ShouldShowProgress = true;
                        StatusDisplayValue = AppResources.ConfigDownloadingStatus;
                        break;
                    case ConfigureStatus.DownloadFailedConnectionLost:
                        ShouldShowProgress = false;
                        StatusDisplayValue = AppResources.DownloadFailedConnectionLostStatus;
                        break;
                    case ConfigureStatus.ConfigureFailedConnectionLost:
                        ShouldShowProgress = false;
                        StatusDisplayValue = AppResources.ConfigureFailedConnectionLostStatus;
                        break;
                    case ConfigureStatus.AuthenticationFailed:
                        ShouldShowProgress = false;
                        StatusDisplayValue = AppResources.MessageLoggerAuthenticationFailed;
                        break;
                    case ConfigureStatus.UploadingDeployment:
                        ShouldShowProgress = false;
                        StatusDisplayValue = AppResources.MessageUploadingDeployment;
                        break;
                    
                }
            }
        }

        /// <summary>
        /// Normally set through Status, but it is public, so a direct set is overwritten by the
        /// next Status change that matches a case.
        /// </summary>
        public string StatusDisplayValue
        {
            get => _statusDisplayValue;
            set
            {
                SetProperty(ref _statusDisplayValue, value);
            }
        }

        /// <summary>
        /// Not read or written anywhere in this class, so status and progress are not updated from
        /// it here.
        /// </summary>
        public IWorkItem WorkItem { get; set; }
    }
}
