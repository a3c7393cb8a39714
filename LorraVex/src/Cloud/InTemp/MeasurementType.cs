namespace LorraVex.Cloud.InTemp
{
    /// <summary>
    /// What a channel (or an alarm) measures. ToString() of a member equals the
    /// DeviceSensor.MeasurementType of the sensors that measure it. (The cloud's configuration
    /// profiles use the same enum.)
    /// </summary>
    public enum MeasurementType
    {
        Temperature = 0,
        RH = 1,
        Battery = 2
    }
}
