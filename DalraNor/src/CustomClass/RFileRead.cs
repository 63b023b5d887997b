/*
 * Reads a delimited text file, one worksheet of a workbook, or one database table into a list of
 * strings (one joined row per entry), then serves rows and cells from that list. The public
 * FileRead overloads pick the file type and funnel into one private FileRead, which dispatches to
 * ReadText, ReadExcel or ReadAccess. Each reader fills the shared readDataList, can prepend a
 * header row, and reports progress through the callback. The static separator field is shared by
 * every instance and static method: CheckExtension resets it, the readers may overwrite it, and
 * the accessors split rows with whatever value it holds afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using CustomClass.Excel;

namespace CustomClass
{
    /// <summary>
    /// Owns readDataList, which every read method clears and refills and every accessor reads;
    /// disposing clears it.
    /// </summary>
    public class RFileRead : IDisposable
    {
        #region Private 宣言

        private const string version = "2.00";

        /// <summary>
        /// Set once by Dispose(bool) so the cleanup body runs at most one time, whether reached
        /// from Dispose or from the finalizer.
        /// </summary>
        private bool isDisposed;

        #endregion

        #region Property
        public string Version
        {
            get
            {
                return version;
            }
        }

        /// <summary>
        /// Reads and writes the static separator field, so setting it on one instance changes the
        /// separator for all instances and for the static helpers such as GetRowData.
        /// </summary>
        public virtual string Separator
        {
            get
            {
                return separator;
            }
            set
            {
                separator = value;
            }
        }

        /// <summary>
        /// Returns the live list that the readers fill; a caller that keeps the reference sees it
        /// cleared and refilled by the next read, and the setter replaces the list the accessors
        /// work on.
        /// </summary>
        public virtual List<string> ReadData
        {
            get
            {
                return readDataList;
            }
            set
            {
                readDataList = value;
            }
        }
        #endregion

        #region Field
        private List<string> readDataList = new List<string>();
        /// <summary>
        /// Starts as a tab. CheckExtension resets it to empty or to the extension's delimiter,
        /// ReadExcel and ReadAccess replace it with the character of code 127, and GetRowData
        /// splits rows with its current value.
        /// </summary>
        public static string separator = "\t";
        #endregion

        #region Constructor

        public RFileRead()
        {
            // Makes legacy code pages such as shift_jis available on .NET; ReadText uses shift_jis
            // as its default encoding, and Encoding.GetEncoding("shift_jis") would throw without
            // this registration.
            System.Text.Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance);
        }
        /// <summary>
        /// Runs only when Dispose was never called; passing false skips clearing the list, since
        /// other managed objects may already have been finalized.
        /// </summary>
        ~RFileRead()
        {
            Dispose(false);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!isDisposed)
            {
                //マネージリソースの開放処理
                if (disposing)
                {
                    readDataList.Clear();
                }
                isDisposed = true;
            }
        }
        #endregion

        #region IDisposable メンバ

        public void Dispose()
        {
            Dispose(true);
            // The list has been cleared, so the finalizer has no remaining work and is suppressed.
            GC.SuppressFinalize(this);
        }

        #endregion
        #region オートフィルター

        /// <summary>
        /// Builds placeholder column names numbered from 1 and joined with the current separator;
        /// with a tab separator, fieldMax 3 gives 列1, 列2 and 列3 joined by tabs, and any fieldMax of
        /// 1 or less gives only 列1.
        /// </summary>
        private string AutoFieldName(int fieldMax)
        {
            string strRet = "列1";
            for (int i = 1; i < fieldMax; i++)
            {
                strRet += separator + "列" + (i + 1).ToString();
            }
            return strRet;
        }
        #endregion

        #region テキスト

        /// <summary>
        /// Reads the file line by line and keeps each raw line from startRow on. It stops early
        /// when readMax lines are kept or when the callback returns true. The line whose number
        /// equals headerRow is split, padded with empty fields or cut to fieldMax columns, and
        /// inserted at the top after the loop. That line is also kept as data if it lies at or past
        /// startRow. Any exception leaves an empty list.
        /// </summary>
        private List<string> ReadText(string filePath, int headerRow, bool header, int startRow, int fieldMax, int readMax, FileReadCallBackDelegate? callBackProc, Encoding? encoding = null)

        {
            if (encoding == null) encoding = Encoding.GetEncoding("shift_jis");

            int rowCnt = 0;
            int colMax = 0;   //     最大列数格納用

            int colcount;
            string strBuff;
            string strBufHeader = "";

            readDataList.Clear();
            try
            {
                using (StreamReader sr = new StreamReader(filePath, encoding))
                {
                    while (sr.Peek() > -1)
                    {
                        strBuff = sr.ReadLine();
                        // rowCnt is 1-based, so headerRow 1 and startRow 1 both refer to the first
                        // line of the file.
                        rowCnt++;

                        //行の列数が指定の行列数より少ない場合はタブを付け足して補正する

                        if (headerRow == rowCnt)
                        {
                            // Example with fieldMax 4 and a header line that splits into A and B:
                            // the result is A, B and two empty fields; a line with 6 fields keeps
                            // only the first 4. When fieldMax is 1 only the first field is kept,
                            // and when it is 0 every field is kept.
                            List<string> arData = GetStringDelimitsData(strBuff, separator, false);
                            strBufHeader = "";
                            if (arData.Count > 0)
                            {
                                strBufHeader = arData[0];
                                for (int i = 1; i < (fieldMax > 0 ? fieldMax : arData.Count); i++)
                                {
                                    if (i >= arData.Count)
                                    {
                                        strBufHeader += separator;
                                    }
                                    else
                                    {
                                        strBufHeader += separator + arData[i];
                                    }
                                }
                            }
                        }
                        if (rowCnt >= startRow)
                        {
                            // Data lines are stored exactly as read, without padding or
                            // re-joining, so they keep the file's own quoting.
                            readDataList.Add(strBuff);  // 取得する

                            // The callback sees the live list after every added line; returning
                            // true stops the read and returns what has been gathered, without the
                            // header row and without the end-of-read call.
                            if (callBackProc != null && callBackProc.Invoke(readDataList, separator) == true) // 値を読み取る
                            {
                                return readDataList;
                            }

                            // Re-splits the line just added with the shared separator to track the
                            // widest row, which sizes the generated header when fieldMax is 0.
                            colcount = GetColumnCount(readDataList.Count - 1);

                            if (colcount > colMax) //  最大列更新
                            {
                                colMax = colcount;
                            }

                            // readMax counts kept lines only; the header is inserted afterwards,
                            // so the returned list can hold readMax plus one entries.
                            if (readMax > 0)  //  出力制限指定
                            {
                                if (readDataList.Count >= readMax)
                                {
                                    break;
                                }
                            }
                        }
                    }
                    // Inserted after reading so that it ends up at index 0 however many data lines
                    // were added.
                    if (strBufHeader != "")   //   ヘッダー
                    {
                        readDataList.Insert(0, strBufHeader);
                        if (callBackProc != null && callBackProc.Invoke(readDataList, separator) == true) // 値を読み取る
                        {
                            return readDataList;
                        }
                    }
                    sr.Close();
                }

                // A generated header is added only when no header line was chosen. A positive
                // fieldMax overrides the measured widest row, so a file whose widest line has 5
                // fields, read with fieldMax 3, gets 列1 to 列3.
                if (headerRow == 0)
                {
                    if (header) //  ヘッダー
                    {
                        if (fieldMax > 0) colMax = fieldMax;//指定で
                        readDataList.Insert(0, AutoFieldName(colMax));
                        if (callBackProc != null && callBackProc.Invoke(readDataList, separator) == true) // 値を読み取る
                        {
                            return readDataList;
                        }
                    }
                }
            }
            catch
            {
                // Any I/O or decoding error discards partial results, so the caller gets an empty
                // list rather than a truncated one.
                readDataList.Clear();
            }
            // End-of-read signal: the callback is called once more with the final list, including
            // the empty list after a failure.
            if (callBackProc != null) callBackProc.Invoke(readDataList, separator); // READ END
            return readDataList;
        }

        #endregion
        #region Excel

        /// <summary>
        /// Reads one worksheet cell by cell, joining each row's cell text with a separator switched
        /// to the character of code 127. Rows are read from startRow, and hidden rows are skipped
        /// unless isReadHiddenData is set. The last filled row is measured from the sheet first, and
        /// so are the columns when fieldMax is 0. outSheetName returns the name of the sheet
        /// actually opened.
        /// </summary>
        private List<string> ReadExcel(string filePath, string sheetName, int sheetIndex, int headerRow, bool header, int startRow, int fieldMax, int readMax, bool isReadHiddenData, out string outSheetName, FileReadCallBackDelegate? callBackProc)
        {
            outSheetName = ""; //  出力シート名
            string strBuff;

            int row, col;
            int colMax = 0; //  取得最大列
            int rowMax = 0; //  取得最大行
            int rowFixedLast = 0;    //  読取り行最大

            // Overwrites the static separator, so rows from this read, and later GetRowData calls,
            // are split on this character rather than on a tab.
            separator = ((char)127).ToString();
            readDataList.Clear();

            try
            {
                using (RExcel xls = new RExcel())
                {
                    xls.DisplayAlerts = false;
                    RWorkBook wb = xls.WorkBooks.Open(filePath);


                    RWorkSheet sheet;
                    // A non-empty sheetName wins; otherwise the sheet is looked up by sheetIndex.
                    if (sheetName.Length > 0)
                    {
                        sheet = wb.WorkSheets.Items(sheetName);
                    }
                    else
                    {
                        sheet = wb.WorkSheets.Items(sheetIndex);
                    }
                    //  出力シート名
                    outSheetName = sheet.Name;

                    // Holds a column number: the rightmost column to scan when measuring the
                    // sheet.
                    int lastRow;  //  最終列

                    if (fieldMax > 0)
                    {
                        lastRow = fieldMax;
                    }
                    else
                    {
                        //  最大行と最大列を調べる
                        RRange r = sheet.UsedRange();
                        // The column of the used range's bottom-right cell gives the rightmost
                        // used column.
                        lastRow = r.Cells(r.Rows.Count, r.Columns.Count).Column;
                    }

                    // Example: startRow 2 and readMax 10 give rowMax 11. When readMax is positive
                    // the loop below stops on the kept-row count or at the last filled row
                    // instead, so here the value only has to be positive.
                    rowMax = startRow + readMax - 1;//            指定行数（RowMax）から開始行までの読み込み行数をRowMaxとする
                    colMax = fieldMax; //            指定フィールド

                    //            最大列（colMax）から先頭列までの読み込み列数をColMaxとする

                    if (lastRow > 0)
                    {
                        // For each column up to lastRow, finds the last filled row by jumping up
                        // from the bottom of the sheet. With readMax 0, the deepest such row
                        // becomes rowMax and the fixed stop row. With fieldMax 0, colMax becomes
                        // the rightmost column whose data reaches startRow. Example: startRow 1,
                        // column A filled to row 5 and B to row 8 give rowMax 8 and colMax 2.
                        for (int c = 1; c <= lastRow; c++)    //  左側から判定
                        {
                            using (RRange ce = sheet.Cells(startRow, c))
                            {
                                RRange rg = sheet.Cells(sheet.Rows.Count, c).End(RExcelBase.EnumDirection.xlUp);
                                {
                                    if (rowMax < rg.Row && readMax == 0)
                                    {
                                        rowMax = rg.Row;
                                        rowFixedLast = rowMax;   //            出力制限がない場合固定
                                    }
                                    if (readMax > 0 && rg.Row > rowFixedLast)
                                    {
                                        rowFixedLast = rg.Row;
                                    }
                                    if (rg.Row >= startRow && fieldMax == 0)
                                    {
                                        colMax = c;
                                    }
                                }
                            }
                        }
                    }

                    // When either extent is 0 no data rows are read, and only the header, if
                    // requested, is returned.
                    if (rowMax > 0 && colMax > 0)  //            行数、列数が存在する場合
                    {
                        // There is no loop condition: the loop ends only through the breaks below,
                        // on the kept-row count or on reaching rowFixedLast.
                        for (row = startRow; true; row++)
                        {
                            // A hidden row is skipped without counting toward readMax, so readMax
                            // counts kept visible rows.
                            if (isReadHiddenData || sheet.Cells(row, 1).EntireRow.Hidden == false) //  非表示行も読むか、非表示行でない
                            {
                                // Each row is built from column 1 to colMax, so every kept row has
                                // exactly colMax fields.
                                strBuff = sheet.Cells(row, 1).Text;   //  １列目
                                for (col = 2; col <= colMax; col++)   //  ２列目以降
                                {
                                    strBuff = strBuff + separator + sheet.Cells(row, col).Text;
                                }
                                readDataList.Add(strBuff);       //  取得する
                                if (callBackProc != null && callBackProc.Invoke(readDataList, separator) == true) // 値を読み取る
                                {
                                    return readDataList;
                                }
                                if (readMax > 0)  //   出力制限指定
                                {
                                    if (readDataList.Count >= readMax)
                                    {
                                        break;
                                    }
                                }
                                else
                                {
                                    // With readMax 0 the kept-row count is compared with rowMax,
                                    // and the rowFixedLast check below also ends the loop at the
                                    // last measured row.
                                    if (readDataList.Count >= rowMax)
                                    {
                                        break;
                                    }
                                }
                            }
                            // Checked for hidden rows too, so skipping hidden rows cannot carry
                            // the loop past the last measured row.
                            if (rowFixedLast > 0 && row >= rowFixedLast)  //  固定化
                            {
                                break;
                            }
                        }
                    }

                    // Unlike ReadText, the header flag gates both cases here. headerRow 0 gives
                    // generated names for colMax columns; any other headerRow copies that sheet
                    // row's text for colMax columns.
                    if (header)             //            ヘッダー
                    {
                        if (headerRow == 0)
                        {
                            readDataList.Insert(0, AutoFieldName(colMax));
                        }
                        else
                        {
                            strBuff = sheet.Cells(headerRow, 1).Text;   //  １列目
                            for (col = 2; col <= colMax; col++)   //  ２列目以降
                            {
                                strBuff = strBuff + separator + sheet.Cells(headerRow, col).Text;
                            }
                            readDataList.Insert(0, strBuff);
                        }
                    }
                    // If the callback returns false here, the end-of-read call below invokes it a
                    // second time with the same list.
                    if (callBackProc != null && callBackProc.Invoke(readDataList, separator) == true) // 値を読み取る
                    {
                        return readDataList;
                    }
                }
            }
            catch
            {
                readDataList.Clear();
            }
            if (callBackProc != null) callBackProc.Invoke(readDataList, separator); // READ END
            return readDataList;
        }
        /// <summary>
        /// Turns a zero-based column index into letters by repeated division by 26: 0 gives A, 25
        /// gives Z, 26 gives AA, 27 gives AB. Trace for 27: 27 % 26 = 1 gives B, then 27 / 26 - 1 =
        /// 0 gives A, then 0 / 26 - 1 = -1 ends the loop.
        /// </summary>
        private string GetColumnName(int index)
        {
            string res = "";
            do
            {
                char wk = Convert.ToChar((index % 26) + 'A');
                res = wk + res;

                int i = (index / 26) - 1;
                index = i;
            } while (index != -1);

            return res;
        }
        #endregion

        #region データベース
        /// <summary>
        /// Opens the database file and passes the table name, start row, row and field limits,
        /// separator, header flag and callback to DBAccess.Select, whose result replaces
        /// readDataList. The separator is switched to the character of code 127 first. A failed
        /// connection returns the empty list without the end-of-read callback, and an exception
        /// clears the list.
        /// </summary>
        private List<string> ReadAccess(string filePath, string tableName, int headerRow, bool header, int startRow, int fieldMax, int readMax, bool isReadHiddenData, FileReadCallBackDelegate? callBackProc)
        {
            separator = ((char)127).ToString();
            readDataList.Clear();
            try
            {
                using (DBAccess db = new DBAccess())
                {
                    if (db.ConnectOpen(filePath) == false) return readDataList;
                    readDataList = db.Select(tableName,startRow,readMax,fieldMax, separator,header, callBackProc);
                }
            }
            catch
            {
                readDataList.Clear();
            }
            if (callBackProc != null) callBackProc.Invoke(readDataList, separator); // READ END
            return readDataList;
        }

        #endregion

        /// <summary>
        /// Maps the extension, compared in lower case, to a file type and sets the shared separator
        /// as a side effect. It uses a comma for .csv, a tab for .tsv, .tab and .txt, and an empty
        /// string for workbook, database and unknown extensions. The empty value lets FileRead
        /// supply its per-type default afterwards.
        /// </summary>
        public static EnumFileTypes CheckExtension(string filePath)
        {
            separator = "";
            switch (Path.GetExtension(filePath).ToLower())
            {
                case ".xls":    //  Excel
                case ".xlsx":
                case ".xlsb":
                case ".xlsm":
                    return EnumFileTypes.Excel;
                case ".mdb":
                case ".accdb":
                    return EnumFileTypes.Access;
                case ".csv":
                    separator = ",";
                    return EnumFileTypes.Csv;
                case ".tsv":
                case ".tab":
                    separator = "\t";
                    return EnumFileTypes.Tab;
                case ".txt":
                    separator = "\t";
                    return EnumFileTypes.Text;
                default:
                    return EnumFileTypes.Error;
            }
        }

        /// <summary>
        /// Returns the separator chosen by CheckExtension, so workbook, database and unknown files
        /// give an empty string; the shared separator is overwritten as well.
        /// </summary>
        public static string GetSeparator(string filePath)
        {
            CheckExtension(filePath);
            return separator;
        }


        /// <summary>
        /// Error is the only negative value, and it makes FileRead return an empty list at once.
        /// </summary>
        public enum EnumFileTypes
        {
            Error = -1,     //  エラー
            Tab = 0,        //  タブ区切りテキスト
            Csv = 1,        //  カンマ区切りテキスト
            Text = 2,       //  通常テキスト
            Excel = 3,      //  Excel本体
            Access = 4      //  Access本体
        };

        /// <param name="filePath">ファイル名</param>
        /// <param name="sheetName">シート名</param>
        /// <param name="headerRow">ヘッダ行</param>
        /// <param name="header">ヘッダーを返すか</param>
        /// <param name="startRow">取得開始行</param>
        /// <param name="fieldMax">取得フィールド数</param>
        /// <param name="readMax">最大行数(0:無制限)</param>
        /// <param name="fileType">ファイルタイプ</param>
        /// <param name="encoding">エンコード</param>
        public List<string> FileRead(string filePath, string sheetName, int headerRow, bool header, int startRow, int fieldMax, int readMax, EnumFileTypes fileType, Encoding? encoding = null)
        {
            // Passes sheetIndex -1, so the sheet is chosen by sheetName; hidden rows are not read
            // and no callback is used. Because fileType is given, CheckExtension is not called and
            // the current separator is kept.
            return FileRead(filePath, sheetName, -1, headerRow, header, startRow, fieldMax, readMax, false, fileType, out _, null, encoding);
        }
        public List<string> FileRead(string filePath, string sheetName, int headerRow, bool header, int startRow, int fieldMax, int readMax, bool isReadHiddenData, Encoding? encoding = null)
        {
            // Detecting the type here also resets the shared separator from the extension before
            // reading.
            EnumFileTypes fileType = CheckExtension(filePath);
            return FileRead(filePath, sheetName, -1, headerRow, header, startRow, fieldMax, readMax, isReadHiddenData, fileType, out _, null, encoding);
        }
        public List<string> FileRead(string filePath, string sheetName, int headerRow, bool header, int startRow, int fieldMax, int readMax, bool isReadHiddenData, FileReadCallBackDelegate? callBackProc, Encoding? encoding = null)
        {
            EnumFileTypes fileType = CheckExtension(filePath);
            return FileRead(filePath, sheetName, -1, headerRow, header, startRow, fieldMax, readMax, isReadHiddenData, fileType, out _, callBackProc, encoding);
        }

        public List<string> FileRead(string filePath, string sheetName, int headerRow, bool header, int startRow, int fieldMax, int readMax, bool isReadHiddenData, EnumFileTypes fileType, Encoding? encoding = null)
        {
            return FileRead(filePath, sheetName, -1, headerRow, header, startRow, fieldMax, readMax, isReadHiddenData, fileType, out _, null, encoding);
        }

        /// <summary>
        /// Passes an empty sheet name so the workbook sheet is chosen by sheetIndex.
        /// </summary>
        public List<string> FileRead(string filePath, int sheetIndex, int headerRow, bool header, int startRow, int fieldMax, int readMax, bool isReadHiddenData, EnumFileTypes fileType, Encoding? encoding = null)
        {
            return FileRead(filePath, "", sheetIndex, headerRow, header, startRow, fieldMax, readMax, isReadHiddenData, fileType, out _, null, encoding);
        }
        /// <summary>
        /// Same as the previous overload, but also returns the name of the sheet that was read.
        /// </summary>
        public List<string> FileRead(string filePath, int sheetIndex, int headerRow, bool header, int startRow, int fieldMax, int readMax, bool isReadHiddenData, EnumFileTypes fileType, out string sheetName, Encoding? encoding = null)
        {
            return FileRead(filePath, "", sheetIndex, headerRow, header, startRow, fieldMax, readMax, isReadHiddenData, fileType, out sheetName, null, encoding);
        }

        public List<string> FileRead(string filePath, string sheetName, int headerRow, bool header, int startRow, int fieldMax, int readMax, bool isReadHiddenData, EnumFileTypes fileType, FileReadCallBackDelegate? callBackProc, Encoding? encoding = null)
        {
            return FileRead(filePath, sheetName, -1, headerRow, header, startRow, fieldMax, readMax, isReadHiddenData, fileType, out _, callBackProc, encoding);

        }
        /// <summary>
        /// Common path for all overloads. Error returns the empty list at once. For the other types
        /// an empty separator first gets a default (a comma for CSV, a tab otherwise), then the
        /// matching reader runs. The three text types share ReadText, and sheetName doubles as the
        /// table name for databases.
        /// </summary>
        private List<string> FileRead(string filePath, string sheetName, int sheetIndex, int headerRow, bool header, int startRow, int fieldMax, int readMax, bool isReadHiddenData, EnumFileTypes fileType, out string outSheetName, FileReadCallBackDelegate? callBackProc, Encoding? encoding = null)
        {
            outSheetName = ""; //  出力シート名
            readDataList.Clear();
            List<string> temp = new List<string>();

            if (fileType == EnumFileTypes.Error) return readDataList;

            switch (fileType)
            {
                case EnumFileTypes.Csv:
                    // Only an empty separator is replaced, so a separator set by the caller or
                    // left by an earlier read is kept for explicit-type calls.
                    if (separator == "") separator = ",";
                    temp = ReadText(filePath, headerRow, header, startRow, fieldMax, readMax, callBackProc, encoding);
                    break;
                case EnumFileTypes.Tab:
                    if (separator == "") separator = "\t";
                    temp = ReadText(filePath, headerRow, header, startRow, fieldMax, readMax, callBackProc, encoding);
                    break;
                case EnumFileTypes.Text:
                    if (separator == "") separator = "\t";
                    temp = ReadText(filePath, headerRow, header, startRow, fieldMax, readMax, callBackProc, encoding);
                    break;
                case EnumFileTypes.Excel:
                    if (separator == "") separator = "\t";
                    temp = ReadExcel(filePath, sheetName, sheetIndex, headerRow, header, startRow, fieldMax, readMax, isReadHiddenData, out outSheetName, callBackProc);
                    break;
                case EnumFileTypes.Access:
                    if (separator == "") separator = "\t";
                    temp = ReadAccess(filePath, sheetName, headerRow, header, startRow, fieldMax, readMax, isReadHiddenData, callBackProc);
                    break;
            }
            // ReadText and ReadExcel return readDataList itself; ReadAccess may return a new list,
            // which becomes the stored list here.
            if (temp != null) readDataList = temp;
            return readDataList;
        }


        /// <summary>
        /// The text and sheet readers call this with the live row list and the separator in force,
        /// after every row added and once more at the end. Returning true during reading stops the
        /// read and returns the rows gathered so far; the return value of the final call is
        /// ignored.
        /// </summary>
        public delegate bool FileReadCallBackDelegate(List<string> list, string sep);




        #region  シート名取得
        /// ---------------------------------------------------------------------
        /// <summary>
        ///     全シート名の取得 </summary>
        /// <param name="filePath">
        ///     ファイルパス</param>
        /// <returns>
        ///     シート名の一覧</returns>
        /// ---------------------------------------------------------------------
        public List<string> GetExcelSheetsName(string filePath)
        {

            List<string> list = new List<string>();

            try
            {
                using (RExcel xls = new RExcel())
                {
                    RWorkSheets sheets = xls.WorkBooks.Open(filePath).WorkSheets;
                    // Sheets are indexed from 1 up to Count inclusive.
                    for (int i = 1; i <= sheets.Count(); i++)
                    {
                        list.Add(sheets.Items(i).Name);
                    }
                }
            }
            catch
            {
                // A failure to open the workbook or to read a name yields an empty list rather
                // than a partial one.
                list.Clear();
            }
            return list;
        }
        #endregion

        #region テーブル名取得
        /// ---------------------------------------------------------------------
        /// <summary>
        ///     全テーブル名の取得 </summary>
        /// <param name="filePath">
        ///     ファイルパス</param>
        /// <returns>
        ///     テーブル名の一覧</returns>
        /// ---------------------------------------------------------------------
        public List<string> GetAccessTablesName(string filePath)
        {
            List<string> list = new List<string>();

            using (DBAccess db = new DBAccess())
            {
                // Unlike the read methods, a failed connection here throws instead of returning an
                // empty list.
                if (db.ConnectOpen(filePath) == false) throw new Exception("指定のAccessファイルと接続できません。");

                list = db.GetTableName();
                // View names are appended after the table names.
                list.AddRange(db.GetViewName());
            }
            return list;
        }

        #endregion
        #region 値取得
        /// ---------------------------------------------------------------------
        /// <summary>
        ///      指定の行の値(List)</summary>
        /// <param name="row">
        ///     アクセス行</param>
        /// <param name="doTrim">
        ///     Trimするか</param>
        /// <returns>
        ///     対象の値</returns>
        /// ---------------------------------------------------------------------
        public List<string> GetRowData(int row, bool doTrim)
        {
            // Uses the rows from the last read and the shared separator.
            return GetRowData(readDataList, row, doTrim);
        }
        /// ---------------------------------------------------------------------
        /// <summary>
        ///      指定の行の値()</summary>
        /// <param name="dataArray">
        ///     指定の文字配列</param>
        /// <param name="row">
        ///     アクセス行</param>
        /// <param name="doTrim">
        ///     Trimするか</param>
        /// <returns>
        ///     対象の値</returns>
        /// ---------------------------------------------------------------------
        public static List<string> GetRowData(List<string> dataArray, int row, bool doTrim)
        {
            // A row at or past the end gives an empty list, so such rows read as having no fields.
            if (dataArray.Count <= row) return new List<string>();

            // Splits with the static separator rather than one passed in, so the result depends on
            // which read or CheckExtension call last set it.
            return GetStringDelimitsData(dataArray[row], separator, doTrim);
        }
        #endregion

        #region 区切文字配列取得

        /// <summary>
        /// Splits one line into fields. A field is either a double-quoted run, in which separators
        /// are allowed and a doubled quote stands for one quote, or a run of characters not in sep;
        /// either kind must be followed by sep. Example with a comma: a,"x,y",b becomes a, x,y and
        /// b, and "say ""hi""" becomes say "hi". An empty line yields one empty field, and an empty
        /// sep returns the whole line as one field.
        /// </summary>
        public static List<string> GetStringDelimitsData(string str, string sep, bool doTrim)
        {
            ArrayList lists = new ArrayList();
            if (sep.Length <= 0)
            {
                lists.Add(str);
                return new List<string>((string[])lists.ToArray(typeof(string)));
            }
            string esc = Regex.Escape(sep);
            Regex r = new Regex("(\"(?:[^\"]|\"\")*\"|[^" + esc.Replace("]", "\\]").Replace("-", "\\-") + "]*)" + esc, RegexOptions.None);
            // Appending a separator lets the last field match, since every field in the pattern
            // must end with one.
            str += sep;

            // 分解後の文字列は　Match.Groups[1].Value に入る
            for (Match m = r.Match(str); m.Success; m = m.NextMatch())
            {
                string wk = m.Groups[1].Value;

                // Trimming comes before quote removal, so spaces around a quoted field are dropped
                // but spaces inside the quotes are kept.
                if (doTrim)
                {
                    wk = wk.Trim();
                }
                // "(ダブルコーテーション) はずす
                if (wk.Length>1 && wk.StartsWith("\"") && wk.EndsWith("\""))
                {
                    // Only a field of at least two characters with quotes at both ends is
                    // unquoted; a lone quote character is kept as it is.
                    wk = wk.Substring(1, wk.Length - 2);
                    wk = wk.Replace("\"\"", "\"");
                }

                lists.Add(wk);
            }
            lists.TrimToSize();

            return new List<string>((string[])lists.ToArray(typeof(string)));
        }

        #endregion

        /// <summary>
        /// Returns the cell at a zero-based column and row of the last read, or an empty string
        /// when either index is past the end.
        /// </summary>
        public string GetData(int column, int row, bool doTrim)
        {
            List<string> temp = GetRowData(row, doTrim);
            if (temp.Count <= column) return "";

            return temp[column];
        }
        #region 行数
        /// ---------------------------------------------------------------------
        /// <summary>
        ///     配列の行数</summary>
        /// <returns>
        ///     行数</returns>
        /// ---------------------------------------------------------------------
        public int GetRowCount()
        {
            return readDataList.Count;
        }

        /// ---------------------------------------------------------------------
        /// <summary>
        ///     指定の行の列数を取得する</summary>
        /// <param name="row">
        ///     対象の行番号</param>
        /// <returns>
        ///     列数</returns>
        /// ---------------------------------------------------------------------
        public int GetColumnCount(int row)
        {
            // A row past the end gives 0 columns; an empty line counts as 1 column, because
            // splitting always yields at least one field.
            List<string> counts = GetRowData(row, false);
            if (counts == null) return 0;

            return counts.Count;
        }
        #endregion
    }
}
