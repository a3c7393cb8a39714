namespace LorraVex.Devices.States
{
    /// <summary>
    /// The status of a logger or a gateway. NONE is the last member.
    /// </summary>
    public enum DeviceStatus
    {
        AWAITING_DELAYED_START, // AWAITING_BUTTON_START with pending mission. Should no longer be used, but still here for reference
        AWAITING_BUTTON_START,
        AWAITING_BUTTON_RESTART,
        STOPPED_POWER_RESET,
        STOPPED,
        CONFIGURED,
        CONFIGURED_LOGGING,
        LOGGING,
        GATEWAY_NOT_CONFIGURED,
        GATEWAY_RUNNING,
        GATEWAY_STOPPED,
        SHIPMENT_COMPLETED,
        SHIPMENT_EXPIRED,
        NONE
    }

}
