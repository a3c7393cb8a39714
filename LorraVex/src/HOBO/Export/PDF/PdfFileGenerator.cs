/*
 * Renders a parsed readout into an A4 PDF report, saves it to disk and returns its bytes.
 * GeneratePdfReport runs on the thread pool and converts units. It then feeds PageWriter in order:
 * title, report and logger details, chart images, the events table and, on request, the data table
 * built by ChannelParser.BuildTable. PageWriter keeps one drawing surface and a vertical cursor
 * for the current page, opening a new page whenever the next block will not fit. Finish must run
 * last, because it closes the surface and stamps page numbers using the final page count.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PdfSharpCore;
using PdfSharpCore.Drawing;
using PdfSharpCore.Pdf;

namespace LorraVex.HOBO.Export.PDF
{
    public interface IPdfFileGenerator
    {
        Task<byte[]> GeneratePdfReport(HOBOParsedFile parsedFile, bool isEnglishUnits, string folderPath, string fileName, Dictionary<string, string> reportDetails,
            List<byte[]> chartImages, bool includeTableData, string timeZoneName, string timeZoneId, CancellationToken cancellationToken);
    }

    /// <summary>
    /// The PDF report of a readout: who read it out (reportDetails), the logger's header (serial,
    /// model, configuration, alarms, times), the charts (PNG images), the events, and with
    /// includeTableData the readings table, in the units asked for and the times the parse gave.
    /// Writes folderPath/fileName and gives the bytes; null when cancelled. The text is set in
    /// DejaVu Sans, which the platform's fonts must hold (on Linux, Debian's fonts-dejavu-core).
    /// </summary>
    public class PdfFileGenerator : IPdfFileGenerator
    {
        /// <summary>
        /// Every time in the report, in the header, the events and the data rows alike, is written
        /// in this invariant format.
        /// </summary>
        const string DateFormat = "MM/dd/yyyy HH:mm:ss";

        /// <summary>
        /// Labels for known reportDetails keys; any other key is shown under its own name.
        /// </summary>
        static readonly Dictionary<string, string> DetailNames = new Dictionary<string, string>
        {
            ["USER_FIRST_AND_LAST_NAME"] = "User",
            ["USER_EMAIL_ADDRESS_LENGTH"] = "E-mail",
            ["ACCOUNT_NAME"] = "Account",
            ["READOUT_DATE_LEN"] = "Readout Time",
        };

        public Task<byte[]> GeneratePdfReport(HOBOParsedFile parsedFile, bool isEnglishUnits, string folderPath, string fileName, Dictionary<string, string> reportDetails,
            List<byte[]> chartImages, bool includeTableData, string timeZoneName, string timeZoneId, CancellationToken cancellationToken) => Task.Run(() =>
        {
            ExportStatusMessage.Publish(ExportStatus.REPORT_INIT);
            // Runs before any value is read, so the header, events and tables all come from the
            // converted file.
            new HOBOBufferParser().ConvertUnits(parsedFile, isEnglishUnits);
            var page = new PageWriter();

            page.Title("Logger Report: " + parsedFile.Readout.Description);
            page.Heading("Report");
            foreach (var detail in reportDetails ?? new Dictionary<string, string>())
                page.KeyValue(DetailNames.TryGetValue(detail.Key, out var name) ? name : detail.Key, detail.Value);
            page.KeyValue("Report Time Zone", $"{timeZoneName} ({timeZoneId})");
            page.Heading("Logger");
            foreach (var detail in parsedFile.GetHeaderDetails(DateFormat))
                page.KeyValue(detail.Key, detail.Value);

            ExportStatusMessage.Publish(ExportStatus.WORKING_FORMATTING_DATA);
            if (chartImages != null && chartImages.Count > 0)
            {
                page.Heading("Chart");
                // Null or empty images are skipped; each remaining one is scaled to fit by
                // PageWriter.Image.
                chartImages.Where(image => image != null && image.Length > 0).ToList().ForEach(page.Image);
            }

            // Entries of every event channel merge into one time-sorted list. OrderBy is stable,
            // so entries at the same time keep their channel order. Channels with a Sensor format
            // the value; the others show the entry's text.
            var events = parsedFile.ChannelDataList.Where(c => c.IsEventChannel)
                .SelectMany(c => c.GetExportEntries().Select(e => (e.Time, Row: new object[] { e.Time.ToString(DateFormat, CultureInfo.InvariantCulture), c.Name, c.Sensor != null ? c.FormatValue(e.Value) : e.Text })))
                .OrderBy(e => e.Time).Select(e => e.Row).ToList();
            page.Heading("Events");
            page.Table(new List<string> { $"Date Time ({timeZoneName})", "Event", "Value" }, events, cancellationToken);

            if (includeTableData)
            {
                // Naming the time column "Date Time (...)" makes Table's prefix test give it the
                // fixed 95-point width, as in the events table.
                var (columns, rows) = ChannelParser.BuildTable(parsedFile.ChannelDataList, $"Date Time ({timeZoneName})", DateFormat);
                page.Heading("Data");
                page.Table(columns, rows, cancellationToken);
            }
            // Table returns early when cancelled; this check then stops before page numbering,
            // saving or writing the file.
            if (cancellationToken.IsCancellationRequested)
                return null;
            page.Finish();

            ExportStatusMessage.Publish(ExportStatus.REPORT_FINALISING);
            var stream = new MemoryStream();
            page.Document.Save(stream, false);
            var bytes = stream.ToArray();
            // Replaces any file already at that path; the same bytes are returned.
            File.WriteAllBytes(Path.Combine(folderPath, fileName), bytes);
            ExportStatusMessage.Publish(ExportStatus.REPORT_FINISHED, 100);
            return bytes;
        });

        /// <summary>Lays text, images and tables down A4 pages, top to bottom.</summary>
        class PageWriter
        {
            const double Margin = 40;
            const string Family = "DejaVu Sans";
            readonly XFont _title = new XFont(Family, 14, XFontStyle.Bold);
            readonly XFont _heading = new XFont(Family, 11, XFontStyle.Bold);
            readonly XFont _text = new XFont(Family, 9);
            readonly XFont _small = new XFont(Family, 7);
            readonly XFont _smallBold = new XFont(Family, 7, XFontStyle.Bold);
            XGraphics _graphics;
            /// <summary>
            /// Where the next item's top goes, in points from the page's top; each writer method
            /// moves it past what it drew.
            /// </summary>
            double _y;

            public PageWriter()
            {
                Document.Info.Title = "Logger Report";
                NewPage();
            }

            public PdfDocument Document { get; } = new PdfDocument();
            /// <summary>
            /// On A4 (about 595 by 842 points) Width comes to about 515 and Bottom to about 802.
            /// </summary>
            double Width => _graphics.PageSize.Width - 2 * Margin;
            double Bottom => _graphics.PageSize.Height - Margin;

            void NewPage()
            {
                // The constructor's first call has no surface yet; later calls dispose the
                // previous page's surface and report that page as finished.
                if (_graphics != null)
                {
                    _graphics.Dispose();
                    ExportStatusMessage.Publish(ExportStatus.WORKING_FINISHING_PAGE, currentPageNumber: Document.PageCount);
                }
                var page = Document.AddPage();
                page.Size = PageSize.A4;
                _graphics = XGraphics.FromPdfPage(page);
                _y = Margin;
            }

            void Room(double height)
            {
                // A block taller than the space left starts a new page; one taller than a whole
                // page is still drawn from the new page's top.
                if (_y + height > Bottom)
                    NewPage();
            }

            void Text(string text, XFont font, double x, double width)
            {
                text = text ?? string.Empty;
                // Draws one line at _y without moving it. Too-wide text is cut: each pass drops
                // two characters and appends "…", so after the first pass it loses one character
                // at a time ("Temperature", "Temperatu…", "Temperat…"), down to one character.
                while (text.Length > 1 && _graphics.MeasureString(text, font).Width > width)
                    text = text.Substring(0, text.Length - 2) + "…";
                _graphics.DrawString(text, font, XBrushes.Black, new XRect(x, _y, width, font.Height), XStringFormats.TopLeft);
            }

            public void Title(string text)
            {
                Text(text, _title, Margin, Width);
                _y += _title.Height + 6;
            }

            public void Heading(string text)
            {
                // Three heading heights are reserved so a heading is not stranded at a page's
                // foot.
                Room(_heading.Height * 3);
                _y += 6;
                Text(text, _heading, Margin, Width);
                _y += _heading.Height + 3;
            }

            public void KeyValue(string key, string value)
            {
                const double keyWidth = 170;
                // The value wraps to the right of a 170-point key column, and the key is drawn
                // beside the first line. Reserving room for all lines keeps the value on one page,
                // and an empty value still takes one line.
                var lines = Wrap(value ?? string.Empty, _text, Width - keyWidth);
                Room(_text.Height * lines.Count);
                Text(key, _text, Margin, keyWidth - 6);
                foreach (var line in lines)
                {
                    Text(line, _text, Margin + keyWidth, Width - keyWidth);
                    _y += _text.Height;
                }
            }

            List<string> Wrap(string text, XFont font, double width)
            {
                var lines = new List<string>();
                var line = string.Empty;
                // Greedy wrap on single spaces; a word wider than width still gets its own line,
                // which Text then truncates.
                foreach (var word in text.Split(' '))
                {
                    var next = line.Length == 0 ? word : line + " " + word;
                    if (line.Length > 0 && _graphics.MeasureString(next, font).Width > width)
                    {
                        lines.Add(line);
                        next = word;
                    }
                    line = next;
                }
                lines.Add(line);
                return lines;
            }

            public void Image(byte[] png)
            {
                var image = XImage.FromStream(() => new MemoryStream(png));
                // Never scaled up, and the aspect ratio is kept: a 1000 by 600 point image is
                // drawn 515 by 309. An image taller than a page's usable height (Bottom minus the
                // top margin) shrinks further.
                var width = Math.Min(Width, image.PointWidth);
                var height = image.PointHeight * width / image.PointWidth;
                if (height > Bottom - Margin)
                {
                    width *= (Bottom - Margin) / height;
                    height = Bottom - Margin;
                }
                Room(height);
                _graphics.DrawImage(image, Margin, _y, width, height);
                _y += height + 6;
            }

            /// <summary>
            /// A table whose header row (wrapped) repeats on each page; "#" and the time get fixed
            /// widths, the other columns share the rest.
            /// </summary>
            public void Table(IList<string> columns, List<object[]> rows, CancellationToken cancellationToken)
            {
                // "#" gets 30 points, columns starting with "Date Time" get 95, and the rest share
                // what is left. With #, Date Time and two readings, each reading gets (515 − 125)
                // / 2 = 195. Max prevents a division by zero when no column is flexible.
                var widths = columns.Select(c => c == "#" ? 30.0 : c.StartsWith("Date Time") ? 95.0 : 0).ToArray();
                var rest = (Width - widths.Sum()) / Math.Max(1, widths.Count(w => w == 0));
                widths = widths.Select(w => w == 0 ? rest : w).ToArray();
                var rowHeight = _small.Height + 1;

                void Header()
                {
                    var cells = columns.Select((c, i) => Wrap(c, _smallBold, widths[i] - 3)).ToList();
                    // Reserves the header's lines plus one row, so a header is never left without
                    // a row under it; headers with fewer lines print null, shown as empty, on the
                    // later lines.
                    Room(rowHeight * (cells.Max(c => c.Count) + 1));
                    for (int line = 0; line < cells.Max(c => c.Count); line++)
                        Row(cells.Select(c => (object)(line < c.Count ? c[line] : null)).ToList(), _smallBold);
                }

                void Row(IList<object> cells, XFont font)
                {
                    var x = Margin;
                    for (int c = 0; c < columns.Count; c++)
                    {
                        // Rows must hold at least one cell per column; doubles show up to three
                        // decimals, null shows empty, and 3 points of each width stay as a gap.
                        var cell = cells[c] is double d ? d.ToString("0.###", CultureInfo.InvariantCulture) : Convert.ToString(cells[c], CultureInfo.InvariantCulture);
                        Text(cell, font, x, widths[c] - 3);
                        x += widths[c];
                    }
                    _y += rowHeight;
                }

                Header();
                for (int r = 0; r < rows.Count; r++)
                {
                    if (cancellationToken.IsCancellationRequested)
                        return;
                    if (_y + rowHeight > Bottom)
                    {
                        NewPage();
                        Header();
                    }
                    Row(rows[r], _small);
                    // Progress goes out for row 0 and then for every 200th row.
                    if (r % 200 == 0)
                        ExportStatusMessage.Publish(ExportStatus.WORKING_WRITING_ROWS, 100.0 * (r + 1) / rows.Count);
                }
            }

            /// <summary>Numbers the pages ("Page n of m").</summary>
            public void Finish()
            {
                // Disposing the last surface lets each page be reopened with Append. Numbering
                // waits until here because "m" needs the final page count. The footer sits 10
                // points below the bottom margin, right-aligned.
                _graphics.Dispose();
                ExportStatusMessage.Publish(ExportStatus.WORKING_FINISHING_PAGE, 100, currentPageNumber: Document.PageCount);
                for (int i = 0; i < Document.PageCount; i++)
                    using (var graphics = XGraphics.FromPdfPage(Document.Pages[i], XGraphicsPdfPageOptions.Append))
                        graphics.DrawString($"Page {i + 1} of {Document.PageCount}", _small, XBrushes.Black,
                            new XRect(Margin, graphics.PageSize.Height - Margin + 10, graphics.PageSize.Width - 2 * Margin, _small.Height), XStringFormats.TopRight);
            }
        }
    }
}
