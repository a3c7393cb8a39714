using System.Threading.Tasks;
using LorraVex.Cloud;

namespace LorraVex
{
    /// <summary>
    /// The session's cloud side: the cloud services (CloudManager) and the environment in use.
    /// </summary>
    public partial class NorsaFen
    {
        ICloudManager _cloudManager;

        /// <summary>The cloud services; one per session, made on first use.</summary>
        public ICloudManager CloudManager
        {
            get
            {
                if (_cloudManager == null)
                    lock (CreateGate)
                        if (_cloudManager == null)
                            _cloudManager = TryGetInstance<ICloudManager>() ?? new Cloud.CloudManager(TryGetInstance<Platform.Network.IWebService>());
                return _cloudManager;
            }
        }

        /// <summary>
        /// Points the cloud services at the environment chosen (baseUrl for Manual). The cloud's
        /// address itself is the setting INTEMPX_CLOUD_URL for every environment.
        /// </summary>
        public Task ChangeOnsetEnvironmentAsync(CloudEnvironment environment, string baseUrl = "")
        {
            CloudManager.InTemp.ChangeEnvironment(environment, baseUrl);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Registers the cloud's upload and shipment services, the ones the app asks the
        /// SDK's container for (GetInstance&lt;IUploadService&gt;, GetInstance&lt;IShipmentService&gt;).
        /// </summary>
        public static void RegisterIntempCloudUploadService()
        {
            var cloud = Current.CloudManager;
            RegisterInstance(cloud.UploadService);
            RegisterInstance((cloud as Cloud.CloudManager)?.ShipmentService
                             ?? new Cloud.InTemp.InTempShipmentService(new Cloud.Web.WebService(), cloud.InTemp));
        }
    }
}
