// Draws a report chart and gives the picture as PNG bytes (IChartSnapshotService). The chart data
// source is the series to plot: a sequence of lines, each a sequence of (time, value) points, or a
// single such line. The high and low alarm limits are drawn as lines.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using OnsetApp.UI.Interfaces;

namespace OnsetApp.UI.Droid.Services
{
    public class ChartSnapshotService : IChartSnapshotService
    {
        public Task<byte[]> CaptureChartSnapshot(object chartDataSource, string timeZoneName, double? highAlarmValue, double? lowAlarmValue)
        {
            IEnumerable<IEnumerable<KeyValuePair<DateTime, double>>> lines = chartDataSource switch
            {
                IEnumerable<IEnumerable<KeyValuePair<DateTime, double>>> many => many,
                IEnumerable<KeyValuePair<DateTime, double>> one => new[] { one },
                null => Enumerable.Empty<IEnumerable<KeyValuePair<DateTime, double>>>(),
                _ => throw new ArgumentException("The chart data source is not a set of (time, value) series: " + chartDataSource.GetType(), nameof(chartDataSource)),
            };
            var series = lines.Select(line => (IReadOnlyList<(double, double)>)line.Select(p => ((double)p.Key.Ticks, p.Value)).ToList()).ToList();
            return Task.FromResult(ChartPicture.Draw(series, highAlarmValue, lowAlarmValue));
        }
    }
}
