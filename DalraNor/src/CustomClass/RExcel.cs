/*
 * A small read-only workbook wrapper shaped like a spreadsheet program's object model (workbooks,
 * sheets, ranges, 1-based cells), holding only what RFileRead uses. The file is read through
 * ExcelDataReader (.xls, .xlsx, .xlsb, .xlsm): the sheet names when the workbook opens, and a
 * sheet's cell texts and hidden rows when that sheet is first asked for. Disposing RExcel closes
 * the files it opened.
 */
using ExcelDataReader;

namespace CustomClass.Excel
{
    public class RExcelBase
    {
        public enum EnumDirection
        {
            xlUp
        }
    }

    public class RExcel : IDisposable
    {
        private readonly List<RWorkBook> books = new List<RWorkBook>();

        /// <summary>
        /// Nothing here ever shows a dialog; the setting is only kept for the callers.
        /// </summary>
        public bool DisplayAlerts { get; set; }

        public RWorkBooks WorkBooks { get; }

        public RExcel()
        {
            WorkBooks = new RWorkBooks(books);
        }

        public void Dispose()
        {
            foreach (RWorkBook book in books)
            {
                book.Close();
            }
            books.Clear();
        }
    }

    public class RWorkBooks
    {
        private readonly List<RWorkBook> books;

        internal RWorkBooks(List<RWorkBook> books)
        {
            this.books = books;
        }

        public RWorkBook Open(string path)
        {
            RWorkBook book = new RWorkBook(path);
            books.Add(book);
            return book;
        }
    }

    public class RWorkBook
    {
        private readonly Stream stream;
        private readonly IExcelDataReader reader;

        public RWorkSheets WorkSheets { get; }

        internal RWorkBook(string path)
        {
            stream = File.Open(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            try
            {
                reader = ExcelReaderFactory.CreateReader(stream);
            }
            catch
            {
                stream.Dispose();
                throw;
            }
            // An .xls sheet has 65536 rows, the newer formats 1048576.
            WorkSheets = new RWorkSheets(reader, Path.GetExtension(path).ToLower() == ".xls" ? 65536 : 1048576);
        }

        internal void Close()
        {
            reader.Dispose();
            stream.Dispose();
        }
    }

    public class RWorkSheets
    {
        private readonly IExcelDataReader reader;
        private readonly int sheetRows;
        private readonly List<string> names = new List<string>();
        private readonly Dictionary<int, RWorkSheet> sheets = new Dictionary<int, RWorkSheet>();

        internal RWorkSheets(IExcelDataReader reader, int sheetRows)
        {
            this.reader = reader;
            this.sheetRows = sheetRows;
            do
            {
                names.Add(reader.Name);
            } while (reader.NextResult());
        }

        public int Count()
        {
            return names.Count;
        }

        /// <summary>
        /// Sheet names match without regard to case; an unknown name throws.
        /// </summary>
        public RWorkSheet Items(string name)
        {
            return Items(names.FindIndex(n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase)) + 1);
        }

        /// <summary>
        /// 1-based; an index outside 1 to Count throws.
        /// </summary>
        public RWorkSheet Items(int index)
        {
            string name = names[index - 1];
            if (!sheets.TryGetValue(index, out RWorkSheet sheet))
            {
                reader.Reset();
                for (int i = 1; i < index; i++)
                {
                    reader.NextResult();
                }
                sheet = new RWorkSheet(name, reader, sheetRows);
                sheets.Add(index, sheet);
            }
            return sheet;
        }
    }

    public class RWorkSheet
    {
        private readonly List<string[]> texts = new List<string[]>();
        private readonly List<bool> hiddenRows = new List<bool>();
        private readonly int columnCount;

        public string Name { get; }

        /// <summary>
        /// Counts every row the sheet can hold, not only the used ones.
        /// </summary>
        public RCount Rows { get; }

        /// <summary>
        /// Reads the reader's current sheet to its end, keeping each cell's shown text and each
        /// row's hidden state (a hidden row has height 0).
        /// </summary>
        internal RWorkSheet(string name, IExcelDataReader reader, int sheetRows)
        {
            Name = name;
            Rows = new RCount(sheetRows);
            while (reader.Read())
            {
                string[] row = new string[reader.FieldCount];
                for (int i = 0; i < row.Length; i++)
                {
                    row[i] = ToText(reader.GetValue(i), reader.GetNumberFormatString(i));
                }
                texts.Add(row);
                hiddenRows.Add(reader.RowHeight == 0);
                columnCount = Math.Max(columnCount, row.Length);
            }
        }

        /// <summary>
        /// From cell A1 to the last row and column the file holds.
        /// </summary>
        public RRange UsedRange()
        {
            return new RRange(this, 1, 1, Math.Max(texts.Count, 1), Math.Max(columnCount, 1));
        }

        public RRange Cells(int row, int col)
        {
            return new RRange(this, row, col, 1, 1);
        }

        internal int ColumnCount
        {
            get { return Math.Max(columnCount, 1); }
        }

        internal string GetText(int row, int col)
        {
            if (row > texts.Count || col > texts[row - 1].Length) return "";
            return texts[row - 1][col - 1];
        }

        internal bool IsHidden(int row)
        {
            return row <= hiddenRows.Count && hiddenRows[row - 1];
        }

        /// <summary>
        /// The nearest filled row above the given one in that column, or row 1 when there is none.
        /// </summary>
        internal int LastRowUp(int row, int col)
        {
            for (int r = Math.Min(row - 1, texts.Count); r > 1; r--)
            {
                if (GetText(r, col) != "") return r;
            }
            return 1;
        }

        /// <summary>
        /// Dates show as y/M/d (and H:mm when the format holds a time), numbers through a plain
        /// number format such as 0.00 or #,##0 when the cell has one and otherwise without
        /// trailing zeros, and true/false as TRUE/FALSE.
        /// </summary>
        private static string ToText(object value, string format)
        {
            string f = (format ?? "").ToLower();
            switch (value)
            {
                case null:
                    return "";
                case DateTime d:
                    bool time = f.Contains("h") || f.Contains("s");
                    bool date = f.Contains("y") || f.Contains("d") || !time;
                    string timeFormat = f.Contains("s") ? "H:mm:ss" : "H:mm";
                    return date ? (time ? d.ToString("yyyy/M/d " + timeFormat) : d.ToString("yyyy/M/d")) : d.ToString(timeFormat);
                case double n:
                    if (f.Length > 0 && f.Trim('0', '#', ',', '.', '%').Length == 0) return n.ToString(format);
                    return n.ToString("0.##########");
                case bool b:
                    return b ? "TRUE" : "FALSE";
                default:
                    return Convert.ToString(value);
            }
        }
    }

    public class RRange : IDisposable
    {
        private readonly RWorkSheet sheet;

        public int Row { get; }
        public int Column { get; }
        public RCount Rows { get; }
        public RCount Columns { get; }

        internal RRange(RWorkSheet sheet, int row, int column, int rows, int columns)
        {
            this.sheet = sheet;
            Row = row;
            Column = column;
            Rows = new RCount(rows);
            Columns = new RCount(columns);
        }

        /// <summary>
        /// 1-based, counted from this range's top-left cell.
        /// </summary>
        public RRange Cells(int row, int col)
        {
            return new RRange(sheet, Row + row - 1, Column + col - 1, 1, 1);
        }

        public RRange End(RExcelBase.EnumDirection direction)
        {
            return sheet.Cells(sheet.LastRowUp(Row, Column), Column);
        }

        public RRange EntireRow
        {
            get { return new RRange(sheet, Row, 1, 1, sheet.ColumnCount); }
        }

        public bool Hidden
        {
            get { return sheet.IsHidden(Row); }
        }

        /// <summary>
        /// The shown text of the top-left cell.
        /// </summary>
        public string Text
        {
            get { return sheet.GetText(Row, Column); }
        }

        public void Dispose()
        {
        }
    }

    public class RCount
    {
        public int Count { get; }

        internal RCount(int count)
        {
            Count = count;
        }
    }
}
