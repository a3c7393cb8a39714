/*
 * Collects a header of name/value pairs and a table (column headers, then rows) in memory, then
 * GetFormattedData writes them into a new Open XML workbook in a memory stream and returns its
 * bytes. The format given at construction picks the layout. External puts the table on a "Data"
 * sheet and the header on a "Details" sheet. Internal stacks the header rows, one blank row and
 * the table on a single "Data" sheet. AddSheet turns each row into cells.
 */
using System.Collections.Generic;
using System.IO;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

namespace LorraVex.HOBO.Export
{
    /// <summary>
    /// Where an XLSX export puts the logger's header: Internal, above the table on the data sheet;
    /// External, on a "Details" sheet of its own beside the "Data" sheet.
    /// </summary>
    public enum XlsFileFormat
    {
        Internal,
        External
    }

    /// <summary>XLSX (Open XML workbook): numbers as number cells, text as inline strings. Gives byte[].</summary>
    public class XlsxFileFormatter : IFileFormatter
    {
        readonly XlsFileFormat _format;
        readonly List<IList<object>> _details = new List<IList<object>>();
        readonly List<IList<object>> _table = new List<IList<object>>();

        public XlsxFileFormatter(XlsFileFormat format)
        {
            _format = format;
        }

        public void AddDetail(string name, string value) => _details.Add(new object[] { name, value });

        public void AddColumnHeaders(IList<string> columns) => _table.Add(new List<object>(columns));

        /// <summary>
        /// The list is stored as given, not copied, so changes made to it before GetFormattedData
        /// show in the export.
        /// </summary>
        public void AddRow(IList<object> cells) => _table.Add(cells);

        public object GetFormattedData()
        {
            var stream = new MemoryStream();
            using (var document = SpreadsheetDocument.Create(stream, SpreadsheetDocumentType.Workbook))
            {
                var workbook = document.AddWorkbookPart();
                workbook.Workbook = new Workbook();
                var sheets = workbook.Workbook.AppendChild(new Sheets());
                if (_format == XlsFileFormat.External)
                {
                    AddSheet(workbook, sheets, "Data", _table);
                    AddSheet(workbook, sheets, "Details", _details);
                }
                else
                {
                    // The empty array becomes a row with no cells, a blank line between header and
                    // table; with 3 details the column headers land on row 5.
                    var rows = new List<IList<object>>(_details) { new object[0] };
                    rows.AddRange(_table);
                    AddSheet(workbook, sheets, "Data", rows);
                }
                workbook.Workbook.Save();
            }
            // Read after the using block, once disposing the document has written the package into
            // the stream.
            return stream.ToArray();
        }

        static void AddSheet(WorkbookPart workbook, Sheets sheets, string name, List<IList<object>> rows)
        {
            var sheetData = new SheetData();
            for (int r = 0; r < rows.Count; r++)
            {
                var row = new Row { RowIndex = (uint)(r + 1) };
                for (int c = 0; c < rows[r].Count; c++)
                {
                    var value = rows[r][c];
                    // No cell is written for null, but later cells in the row keep their own
                    // column letters.
                    if (value == null)
                        continue;
                    var cell = new Cell { CellReference = ColumnName(c) + (r + 1) };
                    // Only double and int become number cells; long, float or decimal fall through
                    // to inline text.
                    if (value is double number)
                        cell.CellValue = new CellValue(number);
                    else if (value is int integer)
                        cell.CellValue = new CellValue(integer);
                    else
                    {
                        cell.DataType = CellValues.InlineString;
                        cell.InlineString = new InlineString(new Text(value.ToString()) { Space = SpaceProcessingModeValues.Preserve });
                    }
                    row.Append(cell);
                }
                sheetData.Append(row);
            }
            var part = workbook.AddNewPart<WorksheetPart>();
            part.Worksheet = new Worksheet(sheetData);
            // SheetId counts the sheets already appended, so the first sheet gets 1 and the second
            // 2.
            sheets.Append(new Sheet { Id = workbook.GetIdOfPart(part), SheetId = (uint)(sheets.ChildElements.Count + 1), Name = name });
        }

        /// <summary>
        /// Bijective base 26: 0 gives A, 25 gives Z, 26 gives AA (26/26-1 = 0 gives A, then 26%26 =
        /// 0 gives A), 701 gives ZZ.
        /// </summary>
        static string ColumnName(int index) => index < 26 ? ((char)('A' + index)).ToString() : ColumnName(index / 26 - 1) + (char)('A' + index % 26);
    }
}
