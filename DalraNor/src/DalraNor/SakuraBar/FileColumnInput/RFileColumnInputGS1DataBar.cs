/*
 * Lets the user choose a one-based column for one-dimensional data and, when the check box is
 * ticked, a second column for two-dimensional data, while the file preview sits in a grid below.
 * The text box that was entered last is highlighted and remembered in actTxt, so a double-click on
 * a grid column writes that column's number into it. Editing or entering a text box moves the
 * grid's current cell to the matching column. GetColumns and SetColumns exchange the pair as a
 * two-element array, with -1 or any value of 0 or less meaning no two-dimensional column.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CustomComponent;

namespace DalraNor.SakuraBar.FileColumnInput
{
    public partial class RFileColumnInputGS1DataBar : UserControl ,IFileColumnInput
    {
        private const string version = "2.00";
        /// <summary>
        /// The highlighted text box that a grid double-click fills; ClearData in the constructor
        /// sets it to txtColumn, so it is never null afterwards.
        /// </summary>
        private RNumTextBox actTxt;

        public string Version => version;
        /// <summary>
        /// The kind is fixed, and the setter ignores its value.
        /// </summary>
        public REnum.EnumBarcode Barcode { get => REnum.EnumBarcode.GS1DATABAR; set { } }

        public bool IsFullData { get => false; set { } }

        public RFileColumnInputGS1DataBar()
        {
            InitializeComponent();
            ClearData();
        }

        private void btnFileClear_Click(object sender, EventArgs e)
        {
            ClearData();
        }
        /// <summary>
        /// Resets to column 1, with the two-dimensional column off and preset to 2, and highlights
        /// the one-dimensional box.
        /// </summary>
        public void ClearData()
        {
            txtColumn.DataValue = 1;

            chk2D.Checked = false;
            txtColumn2D.DataValue = 2;
            txtColumn2D.Enabled = chk2D.Checked;

            SetTxtColumnColor(txtColumn);
        }

        private void chk2D_CheckedChanged(object sender, EventArgs e)
        {
            txtColumn2D.Enabled = chk2D.Checked;
            if (!txtColumn2D.Enabled)
            {
                // まだ入力し終わってないが値の整合性が不明な状態にフォーカスが当たるとダンプするので戻す
                SetTxtColumnColor(txtColumn); 
                SetFocusedCell((int)txtColumn.DataValue - 1);
            }
        }

        /// <summary>
        /// Shared by both text boxes. The DataValue is one-based and the grid is zero-based, so a
        /// value of 3 selects grid column index 2.
        /// </summary>
        private void txtColumn_Enter(object sender, EventArgs e)
        {
            SetTxtColumnColor(sender);
            SetFocusedCell((int)((RNumTextBox)sender).DataValue - 1);
        }

        private void txtColumn_TextChanged(object sender, EventArgs e)
        {
            // Empty text is skipped so that only a typed number moves the grid.
            if (((RNumTextBox)sender).Text.Length > 0)
            {
                SetFocusedCell((int)((RNumTextBox)sender).DataValue - 1);
            }
        }

        private void grdData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row-header double-click gives -1 and is ignored; column index 4 writes 5 into the
            // active box.
            if (e.ColumnIndex >= 0)
            {
                actTxt.DataValue = (decimal)(e.ColumnIndex + 1);
            }
        }

        private void SetTxtColumnColor(object sender)
        {
            txtColumn.BackColor = System.Drawing.SystemColors.Window;
            txtColumn2D.BackColor = System.Drawing.SystemColors.Window;
            // Remembers the sender as the target for grid double-clicks.
            actTxt = (RNumTextBox)sender;
            ((TextBox)sender).BackColor = System.Drawing.Color.Yellow;
        }

        private void SetFocusedCell(int column)
        {
            // Nothing happens until the grid has a current cell, that is, until data has been
            // shown.
            if (grdData.CurrentCell != null)
            {
                try
                {
                    // A number beyond the grid falls back to the last column; for example, with 5
                    // columns a value of 9 gives index 8, which selects index 4. Any exception is
                    // swallowed so that typing is not interrupted.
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
        public void SetDispData(List<string> list, string separator)
        {
            grdData.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
            grdData.SetGridFromList(list, separator, DataGridViewColumnSortMode.NotSortable);
            // The top-left header is labelled only when at least one row and one column are
            // present.
            if (grdData.ColumnCount > 0 && grdData.RowCount > 0)
            {
                grdData.TopLeftHeaderCell.Value = "ﾀｲﾄﾙ";
            }
            SetFocusedCell((int)txtColumn.DataValue - 1);
        }

        public void SetColumns(int[] value)
        {
            // Arrays of any other length are ignored, which leaves the current entries unchanged.
            if (value.Length != 2) return;
            txtColumn.DataValue = value[0];
            if (value[1] > 0)
            {
                chk2D.Checked = true;
                txtColumn2D.DataValue = value[1];
            }
            else
            {
                // When the check box is cleared, txtColumn2D keeps its previous number but is
                // disabled.
                chk2D.Checked = false;
            }
            txtColumn2D.Enabled = chk2D.Checked;
            SetFocusedCell((int)txtColumn.DataValue - 1);
        }

        public int[] GetColumns()
        {
            int[] ret = { (int)(txtColumn.DataValue), (int)(txtColumn2D.DataValue) };
            // For example, with column 3 and the check box cleared this returns {3, -1}, which
            // SetColumns accepts back unchanged.
            if (!chk2D.Checked)
            {
                ret[1] = -1; // 二次元は設定しない。
            }
            return (int[])ret.Clone();
        }

        /// <summary>
        /// This sub-panel has no AI or SS settings, so these accept and ignore values and return
        /// fixed results.
        /// </summary>
        public void SetAI(string[] value) { }

        public string[] GetAI()
        {
            string[] ret = { "" };
            return (string[])ret.Clone();
        }
        public void SetCheckSS(bool value){}
        public bool GetCheckSS() { return false; }
    }
}
