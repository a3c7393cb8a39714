namespace LorraVex.Devices.States
{
    /// <summary>
    /// The network type a gateway uses.
    /// </summary>
    public enum GATEWAY_NETWORK_TYPE
    {
        Ethernet,
        WIFI,
        Unknown
    }

    /// <summary>
    /// The health of a gateway's connection to the network.
    /// </summary>
    public enum GATEWAY_NETWORK_STATUS
    {
        NO_INTERNET,
        UNSTABLE,
        STABLE,
        INVALID_AUTH        // Use RequestNewSession() or set new settings to reset after this error occurs.
    }

    /// <summary>
    /// Codes 2 and 3 apply a five-minute window. Their comments name the gateway status fields to
    /// check.
    /// </summary>
    public enum GatewayMessageCode
    {
        Ok = 0,                   // The connection is valid and operating correctly.
        ConnectionFailure = 1,    // Connection failure, see gateway's status.ConnectionStatus
        AdvertisingStopped = 2,   // No BLE advertising within the last 5 minutes, see gateway's status.LastAdvertisingTime
        NoUpload = 3,             // No data upload to the cloud within the last 5 minutes, see gateway's status.LastUploadTime
        LoggerError = 4,          // A logger on the connection has reported an error that may need attention.
        InvalidDateTime = 5,      // The gateway's clock is not set, and requires attention before continuing to operate properly
        Stopped = 6               // Some logger on the connection is started and at least one is stopped
    }
}
