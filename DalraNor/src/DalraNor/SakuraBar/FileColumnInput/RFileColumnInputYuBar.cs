/*
 * Shows rows of an imported file in a read-only grid and lets the user choose, as 1-based column
 * numbers, the postal code column and, when the address 2 box is checked, a second address column.
 * Whichever number box was entered last is highlighted yellow and kept in actTxt, so
 * double-clicking a grid cell writes that cell's column number into it. Entering or editing a
 * number moves the grid's current cell to that column, clamped to the last column. GetColumns
 * returns -1 for the second column when the box is unchecked, and the AI and SS members give fixed
 * answers.
 */
using CustomComponent;
using static DalraNor.SakuraBar.REnum;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DalraNor.SakuraBar.FileColumnInput
{
    /// <summary>
    /// 郵便番号バー用のファイル列入力画面コントロール
    /// </summary>
    public partial class RFileColumnInputYuBar : UserControl, IFileColumnInput
    {
        /// <summary>
        /// The number box that a grid double-click fills in; it is set only through
        /// SetTxtColumnColor.
        /// </summary>
        private RNumTextBox actTxt;
        private const string version = "2.00";
        #region プロパティ
        /// <summary>
        /// 生成バージョン
        /// </summary>
        public string Version { get { return version; } }
        /// <summary>
        /// タブシートの種別
        /// </summary>
        public EnumBarcode Barcode { get => EnumBarcode.YUBAR; set { } }
        /// <summary>
        /// 国コードの有無
        /// </summary>
        public bool IsFullData { get => false; set { } }
        #endregion
        #region constructor
        /// <summary>
        /// 郵便番号バー用のファイル列入力画面コントロールのインスタンスを初期化します。
        /// </summary>
        public RFileColumnInputYuBar()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because ClearData highlights txtColumn and sets
            // actTxt before any double-click can use it.
            ClearData();
        }
        #endregion
        #region method
        /// <summary>
        /// 初期化
        /// </summary>
        public void ClearData()
        {
            // Resets to postal code in column 1 and address 2 in column 2, with txtColumn as the
            // active box.
            this.txtColumn.DataValue = 1;
            this.txtColumn2D.DataValue = 2;
            SetTxtColumnColor(this.txtColumn);
            this.chkAddress2.Checked = true;
        }
        /// <summary>
        /// データ設定
        /// </summary>
        /// <param name="list">リスト</param>
        /// <param name="separator">区切り文字</param>
        public void SetDispData(List<string> list, string separator)
        {
            // Headers stay on one line, and header clicks cannot sort, so rows keep the order of
            // list.
            grdData.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
            grdData.SetGridFromList(list, separator, DataGridViewColumnSortMode.NotSortable);
            if (grdData.ColumnCount > 0 && grdData.RowCount > 0)
            {
                grdData.TopLeftHeaderCell.Value = "ﾀｲﾄﾙ";
            }
            // Shows the chosen postal code column; for example, DataValue 3 becomes grid index 2.
            SetFocusedCell((int)this.txtColumn.DataValue - 1);
        }
        /// <summary>
        /// 列番号設定
        /// </summary>
        /// <param name="value">列番号配列 0:郵便番号,1.住所2</param>
        public void SetColumns(int[] value)
        {
            // An array of any other length is ignored and leaves the current entries as they are.
            if (value.Length != 2) { return; }
            this.txtColumn.DataValue = value[0];
            // A second value of 0 or less means no address 2, so the box is unchecked and its
            // number falls back to 2.
            this.chkAddress2.Checked = value[1] > 0;
            // Enabled is set here as well, because CheckedChanged does not fire when Checked keeps
            // its value.
            this.txtColumn2D.Enabled = chkAddress2.Checked;
            this.txtColumn2D.DataValue = value[1] > 0 ? value[1] : 2;
            SetFocusedCell((int)this.txtColumn.DataValue - 1);
        }
        /// <summary>
        /// 列番号取得
        /// </summary>
        /// <returns>列番号配列 0:郵便番号,1.住所2</returns>
        public int[] GetColumns()
        {
            // For example, postal code 3 with address 2 checked at 5 gives {3, 5}, and unchecked
            // gives {3, -1}, the same form SetColumns accepts.
            return new int[] { (int)txtColumn.DataValue, chkAddress2.Checked ? (int)txtColumn2D.DataValue : -1 }.Clone() as int[];
        }
        /// <summary>
        /// AI設定
        /// </summary>
        /// <param name="value">0:AI文字列</param>
        public void SetAI(string[] value)
        {
        }
        /// <summary>
        /// AI取得
        /// </summary>
        /// <returns>
        /// 0:AI文字列
        /// </returns>
        public string[] GetAI()
        {
            return new string[] { "" };
        }
        /// <summary>
        /// SS使用設定
        /// </summary>
        /// <param name="value">SS使用</param>
        public void SetCheckSS(bool value) { }
        /// <summary>
        /// SS使用取得
        /// </summary>
        /// <returns>SS使用</returns>
        public bool GetCheckSS()
        {
            return false;
        }
        /// <summary>
        /// 住所2をチェックした時の住所2列テキストボックス活性
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkAddress2_CheckedChanged(object sender, EventArgs e)
        {
            this.txtColumn2D.Enabled = chkAddress2.Checked;
        }
        /// <summary>
        /// 列番号のテキスト入力エリアに入った時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtColumn_Enter(object sender, EventArgs e)
        {
            // Entering a box makes it the target for double-clicks and shows its column in the
            // grid.
            SetTxtColumnColor(sender);
            SetFocusedCell((int)((RNumTextBox)sender).DataValue - 1);
        }
        /// <summary>
        /// 列番号のテキストが変更した時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtColumn_TextChanged(object sender, EventArgs e)
        {
            // An emptied box is skipped, so clearing the text during an edit does not move the
            // grid focus.
            if (((RNumTextBox)sender).Text.Length <= 0) { return; }
            SetFocusedCell((int)((RNumTextBox)sender).DataValue - 1);
        }
        /// <summary>
        /// グリッドのセルをダブルクリックした時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the row header column (-1) is skipped, so double-clicking a column header also
            // sets that column.
            if (e.ColumnIndex < 0) { return; }
            // 列番号テキストボックスにダブルクリックしたセルの列を設定
            actTxt.DataValue = (decimal)(e.ColumnIndex + 1);
        }
        /// <summary>
        /// 列番号テキストボックスの色を変更する
        /// </summary>
        /// <param name="sender"></param>
        private void SetTxtColumnColor(object sender)
        {
            // Both boxes are reset first, so only the newly active box stays yellow.
            this.txtColumn.BackColor = SystemColors.Window;
            this.txtColumn2D.BackColor = SystemColors.Window;
            actTxt = (RNumTextBox)sender;
            ((TextBox)sender).BackColor = Color.Yellow;
        }
        /// <summary>
        /// グリッドのフォーカスを合わせる
        /// </summary>
        /// <param name="column">フォーカスをあわせる列</param>
        private void SetFocusedCell(int column)
        {
            // Nothing happens while the grid has no current cell, such as before any data is
            // loaded.
            if (grdData.CurrentCell != null)
            {
                try
                {
                    // A column past the end moves to the last column; for example, column 9 in a
                    // 5-column grid selects index 4 in the current row. Any exception from moving
                    // the cell is caught, and the previous cell stays current.
                    if (grdData.ColumnCount <= column)
                    {
                        grdData.CurrentCell = grdData[grdData.ColumnCount - 1, grdData.CurrentRow.Index];
                    }
                    else
                    {
                        grdData.CurrentCell = grdData[column, grdData.CurrentRow.Index];
                    }
                }
                catch { }
            }
        }
        #endregion
    }
}
