namespace OnsetApp.BL.Messages
{
    /// <summary>
    /// A gateway's network settings were applied.
    /// </summary>
    public class GatewayNetworkConfigurationSuccess : OnsetAppMessage
    {

    }
}
