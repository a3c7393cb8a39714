using System;
using System.Collections.Generic;
using System.Linq;
using LorraVex.Devices;

namespace LorraVex.HOBO.Export
{
    /// <summary>
    /// A chart of a report: its lines, each the (time, value) points of one sensor channel in the
    /// parsed file's units and times (what the app's chart snapshot draws).
    /// </summary>
    public class Chart
    {
        public string Title { get; set; }
        public List<string> SeriesNames { get; } = new List<string>();
        public List<List<KeyValuePair<DateTime, double>>> ChartDataSource { get; } = new List<List<KeyValuePair<DateTime, double>>>();
    }

    public class ChartDataBuilder
    {
        /// <summary>
        /// The chart of the sensor channel numbered channel (1-based), or of every sensor channel
        /// when allChannels. deviceType names the family's layout; the CX family has one.
        /// </summary>
        public Chart BuildChartData(string title, HOBOParsedFile parsedFile, bool allChannels, int channel, DeviceType deviceType)
        {
            var chart = new Chart { Title = title };
            foreach (var data in parsedFile.ChannelDataList.Where(c => !c.IsEventChannel && (allChannels || c.Ordinal == channel)))
            {
                chart.SeriesNames.Add($"{data.Name} ({data.Units})");
                chart.ChartDataSource.Add(data.GetData().Select(p => new KeyValuePair<DateTime, double>(p.time, p.value)).ToList());
            }
            return chart;
        }
    }
}
