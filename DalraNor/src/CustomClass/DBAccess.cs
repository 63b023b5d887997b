/*
 * Opens an Access database file through OLE DB and reads its schema and table contents as
 * delimited text lines. ConnectOpen must succeed before any query method runs, and all of them use
 * the one connection it leaves open. The connection is held in a static field that every instance
 * shares: opening from one instance replaces it for all, and disposing or closing any instance
 * closes it for all.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace CustomClass
{
    public class DBAccess : IDisposable
    {
        private bool isDisposed = false;
        private static OleDbConnection connect;

        public DBAccess()
        {
        }

        /// <summary>
        /// The finalizer passes false, which skips ConnectClose, so the connection is closed only
        /// through Dispose or an explicit ConnectClose.
        /// </summary>
        ~DBAccess()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!this.isDisposed)
            {
                if (disposing)
                {
                    ConnectClose();
                }
                this.isDisposed = true;
            }
        }

        /// <summary>
        /// DBオープン
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public bool ConnectOpen(string filePath)
        {
            Boolean ret = false;
            string connectString = "";

            // The Jet provider is tried only for .mdb files. The ACE providers follow in ascending
            // order and the first one that opens wins, so an .accdb file goes straight to ACE
            // 12.0.
            if (Path.GetExtension(filePath).ToLower() == ".mdb")
            {
                // A. 正しいOLE DB プロバイダーを指定する例
                //    プロバイダ名 : Provider=Microsoft.Jet.OLEDB.4.0; 　<-- 2016では使えない！
                connectString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + filePath;
                ret = ConnectOpenCore(connectString);
            }

            if (!ret)
            {
                // B. 正しいOLE DB プロバイダーを指定する例
                //     prividerは、　"Microsoft.ACE.OLEDB.12.0"を使うべし
                connectString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source="
                    + filePath;
                ret = ConnectOpenCore(connectString);
            }

            // C. 2019〜2025　.accdb ファイルは  15.0 　や  16.0 　も試してみる
            if (!ret)
            {
                connectString = "Provider=Microsoft.ACE.OLEDB.15.0;Data Source=" + filePath;
                ret = ConnectOpenCore(connectString);
            }

            if (!ret)
            {
                // プロバイダー ： Provider=Microsoft.ACE.OLEDB.16.0
                connectString = "Provider=Microsoft.ACE.OLEDB.16.0;Data Source=" + filePath;
                ret = ConnectOpenCore(connectString);
            }

            return ret;
        }

        private bool ConnectOpenCore(string connectString)
        {
            try
            {
                // The field is replaced before Open, so after a failed attempt it holds the
                // unopened connection from that attempt.
                ConnectClose();
                connect = new OleDbConnection(connectString);
                connect.Open();
            }
            catch
            {
                // Any exception, including a provider that is not installed, is reported only as
                // false.
                return false;
            }

            return true;
        }

        /// <summary>
        /// DBクローズ
        /// </summary>
        /// <returns></returns>
        public bool ConnectClose()
        {
            try
            {
                if (!(connect == null))
                {
                    connect.Close();
                    connect.Dispose();
                }
            }
            catch
            {

                return false;
            }
            finally
            {
                // The field is cleared even when Close or Dispose throws, so a later ConnectOpen
                // starts fresh; in that case false reports the failure.
                connect = null;
            }
            return true;
        }

        /// <summary>
        /// テーブル名を取得する
        /// </summary>
        /// <returns></returns>
        public List<string> GetTableName()
        {
            List<string> tables = new List<string>();
            // The restriction array filters by catalog, schema, table name and table type; "TABLE"
            // keeps user tables and leaves out views and system tables. Column 2 of each schema
            // row holds the table name.
            DataTable table = connect.GetOleDbSchemaTable(OleDbSchemaGuid.Tables,
                      new object[] { null, null, null, "TABLE" });

            foreach (DataRow row in table.Rows)
            {
                tables.Add(row[2].ToString());
            }
            return tables;
        }

        /// <summary>
        /// ビュー名を取得する
        /// </summary>
        /// <returns></returns>
        public List<string> GetViewName()
        {
            List<string> tables = new List<string>();
            // An empty restriction array applies no filter. Names from the Views schema and the
            // Procedures schema go into one list, both read from column 2, which is the name
            // column in each.
            DataTable table = connect.GetOleDbSchemaTable(OleDbSchemaGuid.Views,
                       new object[] { });

            foreach (DataRow row in table.Rows)
            {
                tables.Add(row[2].ToString());
            }
            table = connect.GetOleDbSchemaTable(OleDbSchemaGuid.Procedures,
                       new object[] { });

            foreach (DataRow row in table.Rows)
            {
                tables.Add(row[2].ToString());
            }
            return tables;
        }

        /// <summary>
        /// カラム名を取得する
        /// </summary>
        /// <param name="tableName"></param>
        /// <returns></returns>
        /// <remarks>最大取得項目数</remarks>
        public string GetColumnName(string tableName, int columnsMax, string separator)
        {
            // Column 3 of the Columns schema holds the column name; restricting position 2 to
            // tableName returns only that table's columns.
            DataTable table = connect.GetOleDbSchemaTable(OleDbSchemaGuid.Columns,
                     new string[] { null, null, tableName, null });
            // A zero or negative columnsMax means all columns; otherwise it is capped at the
            // number of columns found.
            if (columnsMax <= 0)
            {
                columnsMax = table.Rows.Count;
            }
            else
            {
                columnsMax = columnsMax < table.Rows.Count ?
                    columnsMax : table.Rows.Count;
            }
            DataRow[] rows = table.Select("", "ORDINAL_POSITION");
            string temp = "";
            for (int j = 0; j < columnsMax; j++)
            {
                DataRow row = rows[j];
                temp = temp + separator + row[3].ToString();
            }

            if (temp.Length > 0)
            {
                // Each name is prefixed with separator, and the leading separator is dropped;
                // with "," and columns A and B, ",A,B" becomes "A,B".
                temp = temp.Substring(separator?.Length ?? 0);
            }

            return temp;
        }

        /// <summary>
        /// 指定したテーブル名のレコードを取得する
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="startRow"></param>
        /// <param name="count"></param>
        /// <param name="separator"></param>
        /// <returns></returns>
        public List<string> Select(string tableName, int startRow,
            int count, int columnsMax, string separator, bool isGetFieldName,
            RFileRead.FileReadCallBackDelegate callBackProc)
        {
            List<string> lstData = new List<string>();
            // The name is wrapped in brackets with any ] doubled, so "a]b" becomes "[a]]b]"; a
            // null tableName leaves "[]".
            string sql = "SELECT * FROM [" + tableName?.Replace("]", "]]") + "]";

            using (OleDbCommand oSelectCmd = connect.CreateCommand())
            {
                oSelectCmd.CommandText = sql;
                using (OleDbDataReader reader = oSelectCmd.ExecuteReader())
                {
                    int i = 0;
                    while (reader.Read())
                    {
                        // The column limit and header are set while reading the first row, so an
                        // empty table returns an empty list with no header line.
                        if (i == 0)
                        {
                            if (columnsMax <= 0)
                            {
                                columnsMax = reader.FieldCount;
                            }
                            else
                            {
                                columnsMax = columnsMax < reader.FieldCount ?
                                    columnsMax : reader.FieldCount;
                            }
                            if (isGetFieldName)
                            {
                                string temp = "";
                                for (int j = 0; j < columnsMax; j++)
                                {
                                    temp = temp + separator + reader.GetName(j);
                                }
                                if (temp.Length > 0)
                                {
                                    temp = temp.Substring(separator?.Length ?? 0);
                                }
                                lstData.Add(temp);
                            }
                        }

                        i++;
                        // i counts rows from 1, so a startRow of 0 or 1 starts at the first row,
                        // and a startRow of 3 skips two rows.
                        if (i >= startRow)
                        {
                            string temp = "";
                            for (int j = 0; j < columnsMax; j++)
                            {
                                temp = temp + separator + reader[j].ToString();
                            }
                            if (temp.Length > 0)
                            {
                                temp = temp.Substring(separator?.Length ?? 0);
                            }
                            lstData.Add(temp);

                            // The limit counts lines in lstData, header included: with
                            // isGetFieldName and count 10 the list ends with the header and 9
                            // records. A count of zero or less reads to the end.
                            if (count > 0 && lstData.Count >= count)
                            {
                                break;
                            }
                            if (callBackProc != null)
                            {
                                // The callback receives the whole list after each added record,
                                // except the record that reaches count. Returning true stops
                                // reading and returns what has been collected, and the using
                                // blocks still dispose the reader and command.
                                if (callBackProc(lstData, separator))
                                {
                                    //処理停止
                                    return lstData;
                                }
                            }
                        }
                    }
                    reader.Close();
                }
            }
            return lstData;
        }
    }
}
