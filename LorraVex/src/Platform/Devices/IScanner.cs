/*
 * Starts scanning with a string filter, stops it, and reports whether a scan is running.
 */
namespace LorraVex.Platform.Devices
{
    public interface IScanner
    {
        bool IsScanning { get; }
        void StartScanning(string filter);
        void StopScanning();
    }
}
