namespace OnsetApp.BL.Messages
{
    /// <summary>
    /// The connected device's configuration was read again; its views refresh their values.
    /// </summary>
    public class DeviceConfigurationValuesUpdatedMessage : OnsetAppMessage
    {

    }
}
