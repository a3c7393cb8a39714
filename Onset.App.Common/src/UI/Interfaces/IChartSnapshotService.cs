using System.Threading.Tasks;

namespace OnsetApp.UI.Interfaces
{
    /// <summary>
    /// Draws a report chart (its data source, the time zone named on its axis and the alarm
    /// limits drawn as lines) and gives the picture as PNG bytes.
    /// </summary>
    public interface IChartSnapshotService
    {
        Task<byte[]> CaptureChartSnapshot(object chartDataSource, string timeZoneName, double? highAlarmValue, double? lowAlarmValue);
    }
}
