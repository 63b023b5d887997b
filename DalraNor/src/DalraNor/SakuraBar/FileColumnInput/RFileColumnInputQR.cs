/*
 * Lets the user pick data-file columns for a QR code by filling numbered fields in pnlFieldNo,
 * either by typing or by double-clicking a column of grdData. The field kept in actTxt is
 * highlighted yellow, and it is the field that a double-click writes into. Moving into a field or
 * changing its number moves the grid's current cell to that column, converting the field's 1-based
 * number to a 0-based grid column. GetColumns, GetColumnChecks and SetColumns find fields by the
 * names txtColumn1 to txtColumnN, so the fields must stay numbered without gaps.
 */
using System;
using System.Collections.Generic;

namespace DalraNor.SakuraBar.FileColumnInput
{
    public partial class RFileColumnInputQR : System.Windows.Forms.UserControl, IFileColumnInput
    {

        /// <summary>アクティブなフィールド番号</summary>
        private RFileColumnNoItem actTxt;

        /// <summary>バージョン</summary>
        private const String version = "2.00";
        /// <summary>バージョン</summary>
        public String Version
        {
            get { return version; }
        }

        /// <summary>バーコード種別</summary>
        public REnum.EnumBarcode Barcode
        {
            get { return REnum.EnumBarcode.QR; }
            // The assigned value is ignored, so this control always reports QR.
            set { }
        }

        /// <summary>全列登録機能</summary>
        public Boolean IsFullData
        {
            get { return false; }
            // The assigned value is ignored, so this always reads false.
            set { }
        }

        /// <summary>区切</summary>
        public int Separator
        {
            get { return cmbSep.SelectedIndex; }
            set
            {
                try
                {
                    // An index outside the combo's six items makes ComboBox throw, and the catch
                    // falls back to 0; an index of -1 clears the selection, and the next line then
                    // selects 0.
                    cmbSep.SelectedIndex = value;
                    if (cmbSep.SelectedIndex < 0) cmbSep.SelectedIndex = 0;
                }
                catch { cmbSep.SelectedIndex = 0; }
            }
        }

        public RFileColumnInputQR()
        {
            // ClearData must run after InitializeComponent so that txtColumn1 exists and actTxt is
            // set before any grid double-click.
            InitializeComponent();

            // 初期化
            ClearData();
        }

        /// <summary>
        /// 画面初期化
        /// </summary>
        private void btnClear_Click(object sender, System.EventArgs e)
        {
            ClearData();
        }

        /// <summary>
        /// 画面をクリアする
        /// </summary>
        public void ClearData()
        {
            pnlFieldNo.SuspendLayout();

            try
            {
                List<System.Windows.Forms.Control> listCtrl = new List<System.Windows.Forms.Control>();
                // Collects fields 11 and up by name before removing any, because removing them
                // inside this loop would shrink Count while it is the loop bound; with 13 fields,
                // 11, 12 and 13 are removed.
                for (int idx = 11; idx <= pnlFieldNo.Controls.Count; idx++)
                {
                    // 11個以上は削除
                    listCtrl.Add(pnlFieldNo.Controls["txtColumn" + idx.ToString()]);
                }
                foreach (System.Windows.Forms.Control ctrl in listCtrl)
                {
                    pnlFieldNo.Controls.Remove(ctrl);
                    ctrl.Dispose();
                }

                // Only the ten designer fields remain here; they are emptied and set back to the
                // normal colour.
                foreach (RFileColumnNoItem clmVal in pnlFieldNo.Controls)
                {
                    clmVal.Text = "";
                    clmVal.TextBackColor = System.Drawing.SystemColors.Window;
                }

                // フィールドNo１へフォーカス
                this.txtColumn1.DataValue = 1;
                this.txtColumn1.Focus();
                this.actTxt = this.txtColumn1;
                this.txtColumn1.TextBackColor = System.Drawing.Color.Yellow;
            }
            finally
            {
                pnlFieldNo.ResumeLayout();
            }
        }

        /// <summary>
        /// フィールド追加処理
        /// </summary>
        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            pnlFieldNo.SuspendLayout();

            try
            {
                // Caps the panel at 50 fields; the finally block still resumes layout on this
                // early return.
                if (this.pnlFieldNo.Controls.Count >= 50) return;

                // The new number follows the current count, so 10 fields give txtColumn11, which
                // keeps the names free of gaps.
                RFileColumnNoItem fieldNo = AddFieldNoControl(this.pnlFieldNo.Controls.Count + 1);
                SetFocusFieldNo(fieldNo);
                fieldNo.Focus();
            }
            finally
            {
                pnlFieldNo.ResumeLayout();
            }

            // Scrolls to the right end so that the new field is visible.
            pnlFieldNo.AutoScrollPosition = new System.Drawing.Point(pnlFieldNo.Width, 0);
        }

        /// <summary>
        /// フィールドNo テキストボックス追加
        /// </summary>
        private RFileColumnNoItem AddFieldNoControl(int index)
        {
            RFileColumnNoItem fieldNo = new RFileColumnNoItem();
            fieldNo.Name = "txtColumn" + index.ToString();
            fieldNo.IndexNo = index;
            fieldNo.Text = "";
            fieldNo.Dock = System.Windows.Forms.DockStyle.Left;

            fieldNo.Enter += new System.EventHandler(txtColumn_Enter);
            fieldNo.ColumnNoTextChanged += new System.EventHandler(txtColumn_TextChanged);

            this.pnlFieldNo.Controls.Add(fieldNo);
            // Left docking lays controls out from the back of the z-order, so bringing the field
            // to the front puts it to the right of the others, just as txtColumn1, added last in
            // the designer, sits leftmost.
            fieldNo.BringToFront();

            return fieldNo;
        }

        /// <summary>
        /// フィールド番号テキストボックスフォーカスGET時
        /// </summary>
        private void txtColumn_Enter(object sender, System.EventArgs e)
        {
            SetFocusFieldNo((RFileColumnNoItem)sender);
        }

        /// <summary>
        /// フィールド枠にフォーカス移動
        /// </summary>
        /// <param name="ctrl"></param>
        private void SetFocusFieldNo(RFileColumnNoItem ctrl)
        {
            SetTxtColumnColor(ctrl);
            // An empty field is still made active, but the grid does not move.
            if (ctrl.Text.Length <= 0) return;

            // Field numbers are 1-based and grid columns 0-based: a value of 3 selects column
            // index 2.
            SetFocusedCell((int)(ctrl.DataValue - 1));
        }

        /// <summary>
        /// フィールドNoテキスト変更
        /// </summary>
        private void txtColumn_TextChanged(object sender, System.EventArgs e)
        {
            if (((RFileColumnNoItem)sender).Text.Length <= 0) return;

            SetFocusedCell((int)((RFileColumnNoItem)sender).DataValue - 1);
        }

        /// <summary>
        /// データ番号 ダブルクリック処理
        /// </summary>
        private void grdData_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // A column index of -1 is the row header, which is ignored.
            if (e.ColumnIndex < 0) return;

            // Column index 0 stores field number 1; setting DataValue may raise
            // ColumnNoTextChanged, which moves the grid back onto this column.
            actTxt.DataValue = e.ColumnIndex + 1;
        }

        /// <summary>
        /// フィールドNo テキスト枠色変更
        /// </summary>
        private void SetTxtColumnColor(object sender)
        {
            foreach (RFileColumnNoItem txt in pnlFieldNo.Controls)
            {
                txt.TextBackColor = System.Drawing.SystemColors.Window;
            }

            // Makes this field the one that later double-clicks fill.
            actTxt = (RFileColumnNoItem)sender;
            ((RFileColumnNoItem)sender).TextBackColor = System.Drawing.Color.Yellow;
        }

        /// <summary>
        /// フィールドNoのテキストのカーソルをセル位置へ
        /// </summary>
        private void SetFocusedCell(int column)
        {
            // With no current cell, for example before any data is loaded, there is no row to
            // keep, so nothing moves.
            if (grdData.CurrentCell == null) return;
            try
            {
                // A number past the last column goes to the last column: with 3 columns, field
                // value 7 gives 6 > 3 and selects index 2; the current row is kept, and any
                // failure to move the cell is swallowed.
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


        /// <summary>
        /// 表示ﾃﾞｰﾀ設定
        /// </summary>
        public void SetDispData(List<string> list, string separator)
        {
            // Header text stays on one line.
            this.grdData.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdData.SetGridFromList(list, separator, System.Windows.Forms.DataGridViewColumnSortMode.NotSortable);
            if (this.grdData.ColumnCount > 0 && this.grdData.RowCount > 0)
            {
                // The corner cell is labelled only when the grid has both rows and columns.
                this.grdData.TopLeftHeaderCell.Value = "ﾀｲﾄﾙ";
            }
        }

        public void SetColumnChecks(bool[] value)
        {
        }

        public bool[] GetColumnChecks()
        {
            List<bool> ret = new List<bool>();
            // Returns one flag per field in field order, true where the field holds a number.
            for (int idx = 1; idx <= this.pnlFieldNo.Controls.Count; idx++)
            {
                RFileColumnNoItem fieldNoItem = (RFileColumnNoItem)this.pnlFieldNo.Controls["txtColumn" + idx.ToString()];
                ret.Add(fieldNoItem.Text.Length > 0);
            }
            return ret.ToArray();
        }

        /// <summary>
        /// フィールド指定設定
        /// </summary>
        public void SetColumns(int[] values)
        {
            // Creates the missing fields to fit the array: with ten fields, 12 values add fields 11
            // and 12, while 10 or fewer add none.
            for (int i = this.pnlFieldNo.Controls.Count + 1; i <= values.Length; i++)
            {
                // 表示部品を増やす
                AddFieldNoControl(i);
            }

            // フィールド番号指定
            for (int i = 0; i < values.Length; i++)
            {
                ((RFileColumnNoItem)this.pnlFieldNo.Controls["txtColumn" + (i + 1).ToString()]).DataValue = values[i];
            }
        }

        /// <summary>
        /// フィールド指定取得
        /// </summary>
        /// <returns></returns>
        public int[] GetColumns()
        {
            // Empty fields are skipped, so the result can be shorter than the field count: fields
            // 1 and 3 holding 4 and 2 give [4, 2].
            List<int> ret = new List<int>();

            for (int i = 1; i <= this.pnlFieldNo.Controls.Count; i++)
            {
                RFileColumnNoItem fieldNoItem = (RFileColumnNoItem)this.pnlFieldNo.Controls["txtColumn" + i.ToString()];
                if (fieldNoItem.Text.Length > 0)
                {
                    // データにセット
                    ret.Add((int)fieldNoItem.DataValue);
                }
            }

            return ret.ToArray();
        }



        /// <summary>
        /// アプリケーション識別子指定設定
        /// </summary>
        public void SetAI(string[] value)
        {
        }

        /// <summary>
        /// アプリケーション識別子指定取得
        /// </summary>
        /// <returns></returns>
        public string[] GetAI()
        {
            // Returns a new one-element array whatever the control's state.
            return (string[])new string[] { "" }.Clone();
        }

        /// <summary>
        /// サロゲートペア指定設定
        /// </summary>
        public void SetCheckSS(bool value)
        {
        }

        /// <summary>
        /// サロゲートペア指定取得
        /// </summary>
        public bool GetCheckSS()
        {
            // Always false; SetCheckSS keeps nothing.
            return false;
        }
    }
}
