/*
 * Configure, download and upload states; their implicit numbers follow declaration order, so
 * inserting a member shifts later values.
 */
namespace InTempX.Models
{
    public enum ConfigureStatus
    {
        Waiting,
        Canceled,
        Retrying,
        Connecting,
        Configuring,
        ConfigureSuccess,
        ConfigureFailed,
        ConfigureFailedConnectionLost,
        Downloading,
        DownloadSucess,
        DownloadFailed,
        DownloadFailedConnectionLost,
        AuthenticationFailed,
        UploadingDeployment
    }
}
