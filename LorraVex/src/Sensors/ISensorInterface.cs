namespace LorraVex.Sensors
{
    /// <summary>
    /// ISensorInterface
    /// </summary>
    public interface ISensorInterface
    {
        /// <summary>
        /// Transfer function
        /// </summary>
        double Xfer(int[] raw);
    }
}
