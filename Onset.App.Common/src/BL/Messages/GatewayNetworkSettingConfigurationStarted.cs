namespace OnsetApp.BL.Messages
{
    /// <summary>
    /// A gateway's network settings started to be applied; Id is the progress dialog shown for it.
    /// </summary>
    public class GatewayNetworkSettingConfigurationStarted : OnsetAppMessage
    {
        public System.Guid Id { get; set; }
    }
}
