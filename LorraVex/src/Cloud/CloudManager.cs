using LorraVex.Cloud.InTemp;
using LorraVex.Cloud.Services;
using LorraVex.Cloud.Web;
using LorraVex.Platform.Network;

namespace LorraVex.Cloud
{
    /// <summary>
    /// The SDK's cloud services. Only CloudType.InTemp is served; the other two clouds have
    /// no service here (null). The services share one web client.
    /// </summary>
    public class CloudManager : ICloudManager
    {
        public CloudManager(IWebService web = null)
        {
            web = web ?? new WebService();
            InTemp = new InTempAccountService(web);
            InTempLoggerService = new InTempLoggerService(web);
            UploadService = new InTempUploadService(web);
            ShipmentService = new InTempShipmentService(web, InTemp);
        }

        public IAccountService HOBOlink => null;
        public IAccountService InTempVerify => null;
        public IAccountService InTemp { get; }
        public ILoggerService InTempLoggerService { get; }
        public ILoggerService InTempVerifyLoggerService => null;
        public IUploadService UploadService { get; }
        public IShipmentService ShipmentService { get; }
    }
}
