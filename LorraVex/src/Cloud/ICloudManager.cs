/*
 * Entry point to the cloud services. It holds one account service each for HOBOlink, InTempVerify
 * and InTemp, logger services for the two InTemp clouds, and a default upload service.
 */
using LorraVex.Cloud.Services;
using LorraVex.Cloud.Upload;
using LorraVex.Devices.Logging;

namespace LorraVex.Cloud
{
    public interface ICloudManager
    {
        IAccountService HOBOlink { get; }
        IAccountService InTempVerify { get; }
        IAccountService InTemp { get; }
        ILoggerService InTempLoggerService { get; }
        ILoggerService InTempVerifyLoggerService { get; }
        /// <summary>
        /// Default upload service.
        /// </summary>
        IUploadService UploadService { get; }
    }
}
