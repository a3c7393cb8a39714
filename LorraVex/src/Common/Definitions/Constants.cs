namespace LorraVex.Common.Definitions
{
    /// <summary>
    /// Status property names, for callers that name them with nameof(Constants.X).
    /// </summary>
    public static class Constants
    {
        public const string AwaitingPushButtonStart = LorraVex.Devices.PropertyNames.AwaitingPushButtonStart;
        public const string AwaitingDelayedStart = LorraVex.Devices.PropertyNames.AwaitingDelayedStart;
        public const string IsGatewayLogger = LorraVex.Devices.PropertyNames.IsGatewayLogger;
    }
}
