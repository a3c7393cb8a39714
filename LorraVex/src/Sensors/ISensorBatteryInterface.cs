namespace LorraVex.Sensors
{
    /// <summary>
    /// Sensor battery interface
    /// </summary>
    public interface ISensorBatteryInterface
    {
        /// <summary>
        /// Both members take the same raw reading as input, so callers pass one value to each.
        /// </summary>
        double GetRealValueAsPercentage(double realValue);
        bool IsLowBattery(double realValue);
    }
}
