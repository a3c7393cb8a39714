using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;

namespace LorraVex.HOBO.Export
{
    /// <summary>
    /// Lays out a parsed file's channels for an export: first the header (the caller's metadata,
    /// then the logger's header details), then one row per time with the readings (one column
    /// per sensor channel, in the file's units) and the events (one column per kind of event).
    /// Times are shown as the parse converted them, in dateFormat.
    /// </summary>
    public class ChannelParser
    {
        readonly HOBOChannelDataList _channels;
        readonly bool _isMetric;
        readonly string _dateFormat;

        public ChannelParser(HOBOChannelDataList channelDataList, bool isMetric, string dateFormat)
        {
            _channels = channelDataList;
            _isMetric = isMetric;
            _dateFormat = dateFormat;
        }

        /// <summary>The CX loggers' layout (the only one the SDK has): as FormatData.</summary>
        public object FormatCXData(IFileFormatter fileFormatter, Dictionary<string, string> metadata, CancellationToken cancellationToken) =>
            FormatData(fileFormatter, metadata, cancellationToken);

        /// <summary>
        /// The formatter's data (CSV: the lines; XLSX: the workbook's bytes), or null when
        /// cancelled. Progress goes out as ExportStatusMessage.
        /// </summary>
        public object FormatData(IFileFormatter fileFormatter, Dictionary<string, string> metadata, CancellationToken cancellationToken)
        {
            ExportStatusMessage.Publish(ExportStatus.REPORT_INIT);
            new HOBOBufferParser().ConvertUnits(_channels.ParsedFile, !_isMetric);

            string Meta(string key) => metadata != null && metadata.TryGetValue(key, out var value) ? value : null;
            var written = new HashSet<string>();
            void Detail(string name, string value)
            {
                if (value != null && written.Add(name))
                    fileFormatter.AddDetail(name, value);
            }
            Detail("Device Name", Meta("deviceName"));
            Detail("Serial Number", Meta("serialNumber"));
            Detail("User", Meta("userId"));
            foreach (var detail in _channels.ParsedFile.GetHeaderDetails(_dateFormat))
                Detail(detail.Key, detail.Value);

            ExportStatusMessage.Publish(ExportStatus.WORKING_FORMATTING_DATA);
            var (columns, rows) = BuildTable(_channels, Meta("dateTimeColName") ?? "Date Time", _dateFormat);
            for (int i = 0; i < columns.Count; i++)
                ExportStatusMessage.Publish(ExportStatus.WORKING_FORMATTING_HEADER, 100.0 * (i + 1) / columns.Count, columns[i]);
            ExportStatusMessage.Publish(ExportStatus.WORKING_WRITING_HEADER, 100, columns.Last());
            fileFormatter.AddColumnHeaders(columns);

            var step = Math.Max(1, rows.Count / 20);
            for (int r = 0; r < rows.Count; r++)
            {
                if (cancellationToken.IsCancellationRequested)
                    return null;
                fileFormatter.AddRow(rows[r]);
                if (r % step == 0 || r == rows.Count - 1)
                    ExportStatusMessage.Publish(ExportStatus.WORKING_WRITING_ROWS, 100.0 * (r + 1) / rows.Count, (r + 1).ToString(CultureInfo.InvariantCulture));
            }

            ExportStatusMessage.Publish(ExportStatus.REPORT_FINALISING);
            var data = fileFormatter.GetFormattedData();
            ExportStatusMessage.Publish(ExportStatus.REPORT_FINISHED, 100);
            return data;
        }

        /// <summary>
        /// The table of an export: "#", the time, a column per sensor channel ("Temperature (°C)",
        /// values as double) and per kind of event (text); one row per time that has a reading
        /// or an event.
        /// </summary>
        internal static (List<string> columns, List<object[]> rows) BuildTable(IList<HOBOChannelData> channels, string dateTimeColumn, string dateFormat)
        {
            var sensors = channels.Where(c => !c.IsEventChannel).ToList();
            var events = channels.Where(c => c.IsEventChannel && c.GetExportEntries().Any()).ToList();
            var columns = new List<string> { "#", dateTimeColumn };
            columns.AddRange(sensors.Select(c => $"{c.Name} ({c.Units})"));
            columns.AddRange(events.Select(c => c.Name));

            var byTime = new SortedDictionary<DateTime, object[]>();
            object[] Row(DateTime time) => byTime.TryGetValue(time, out var row) ? row : byTime[time] = new object[columns.Count];
            for (int s = 0; s < sensors.Count; s++)
                foreach (var point in sensors[s].GetData())
                    Row(point.time)[2 + s] = point.value;
            for (int e = 0; e < events.Count; e++)
                foreach (var entry in events[e].GetExportEntries())
                {
                    var row = Row(entry.Time);
                    var text = events[e].Sensor != null ? events[e].FormatValue(entry.Value) : entry.Text;
                    row[2 + sensors.Count + e] = row[2 + sensors.Count + e] is string earlier ? earlier + "; " + text : text;
                }

            var rows = new List<object[]>();
            foreach (var pair in byTime)
            {
                pair.Value[0] = rows.Count + 1;
                pair.Value[1] = pair.Key.ToString(dateFormat, CultureInfo.InvariantCulture);
                rows.Add(pair.Value);
            }
            return (columns, rows);
        }
    }

    /// <summary>Writes an export's header details, column headers and rows into one file format.</summary>
    public interface IFileFormatter
    {
        void AddDetail(string name, string value);
        void AddColumnHeaders(IList<string> columns);
        /// <summary>Cells: null (empty), a number, or text.</summary>
        void AddRow(IList<object> cells);
        object GetFormattedData();
    }

    /// <summary>CSV: the details as name,value lines, a blank line, then the table. Gives List&lt;string&gt;.</summary>
    public class CsvFileFormatter : IFileFormatter
    {
        readonly List<string> _lines = new List<string>();

        public void AddDetail(string name, string value) => _lines.Add(Quote(name) + "," + Quote(value));

        public void AddColumnHeaders(IList<string> columns)
        {
            _lines.Add(string.Empty);
            _lines.Add(string.Join(",", columns.Select(Quote)));
        }

        public void AddRow(IList<object> cells) => _lines.Add(string.Join(",", cells.Select(Cell)));

        public object GetFormattedData() => _lines;

        static string Cell(object value) => value switch
        {
            null => string.Empty,
            double d => d.ToString("0.###", CultureInfo.InvariantCulture),
            int i => i.ToString(CultureInfo.InvariantCulture),
            _ => Quote(value.ToString())
        };

        static string Quote(string text) => "\"" + (text ?? string.Empty).Replace("\"", "\"\"") + "\"";
    }
}
