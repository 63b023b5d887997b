/*
 * Extends the grid with Enter-as-Tab movement, per-column actions on cell entry, hover coloring,
 * row-number painting, IME switching and loading from delimited text lines. The constructor first
 * attaches the handlers through InitializeComponent and then sets the property defaults; the
 * handlers read those properties on every event, so changes made at run time apply from the next
 * event on. Popup columns go through BeginEdit, which raises PopupBegin and stores the cancel flag
 * on the cell. They then go through OnCellEndEdit, which raises PopupEnd with the cell's value,
 * flag and dialog result and then makes the cell read-only. SetGridFromList splits the first line
 * into headers and the remaining lines into rows through GetRowData and GetStringDelimitsData.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CustomComponent
{
    /// <summary>
    /// RDataGridView
    /// </summary>
    public class RDataGridView : DataGridView
    {
        #region デリゲートの定義

        /// <summary>
        /// ポップアップ開始時のイベントデリゲート
        /// </summary>
        public delegate void PopupBeginEventHandler(object sender, PopupEventArgs e);

        /// <summary>
        /// ポップアップ表示時のイベントデリゲート
        /// </summary>
        public delegate void PopupShowingEventHandler(object sender, PopupEventArgs e);
        /// <summary>
        /// ポップアップ終了時のイベントデリゲート
        /// </summary>
        public delegate void PopupEndEditEventHandler(object sender, PopupEventArgs e);

        #endregion

        #region 定数
        /// <summary>
        /// Returned by Version and also used as its DefaultValue, so the designer treats the value
        /// as default and does not serialize it.
        /// </summary>
        private const string version = "1.00";

        #endregion

        #region メンバ

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// IME mode that CellEnter gives back for ordinary columns after a numeric column has
        /// disabled input; it is only assigned here.
        /// </summary>
        private ImeMode bkImeMode = ImeMode.Hiragana;
        /// <summary>
        /// Holds the back color of the hovered cell from CellMouseEnter until CellMouseLeave puts
        /// it back; because there is one field, only one cell's color is kept at a time.
        /// </summary>
        private Color bkCellColor = Color.White;

        #endregion

        #region プロパティ

        /// <summary>
        /// バージョンの取得
        /// </summary>
        [Category("カスタム")]
        [Description("管理バージョンです。")]
        [DefaultValue(version)]
        public string Version
        {
            get { return version; }
        }

        /// <summary>
        /// Enterキー入力をTabキーへ変換するかの判断フラグ
        /// </summary>
        [Category("カスタム")]
        [Description("EnterキーをTabキーへ変更するか判断します。")]
        [DefaultValue(true)]
        public bool AllowChangeEnterToTab { get; set; }

        /// <summary>
        /// マウスホバー時の背景色に変更するかの判断フラグ
        /// </summary>
        [Category("カスタム")]
        [Description("マウスホバー時の背景色を変更するか判断します。")]
        [DefaultValue(false)]
        public bool AllowChangeMouseHoverBackColor { get; set; }


        /// <summary>
        /// マウスホバー時の背景色
        /// </summary>
        [Category("カスタム")]
        [Description("マウスホバー時の背景色を変更するか判断します。")]
        [DefaultValue(typeof(Color), "245, 245, 245")]
        public Color MouseHoverBackColor { get; set; }
        /// <summary>
        /// 行番号をヘッダーに表示するかを判断するフラグ
        /// </summary>
        [Category("カスタム")]
        [Description("行番号を表示するか判断します。")]
        [DefaultValue(false)]
        public bool ShowRowNumber { get; set; }
        /// <summary>
        /// フォーカス枠を描画するかを判断するフラグ
        /// </summary>
        [Category("カスタム")]
        [Description("フォーカス枠を表示するか判断します。")]
        [DefaultValue(true)]
        public bool ShowFocusedFrame { get; set; }
        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RDataGridView()
        {
            // Attaches the event handlers and sets the row template height before the defaults
            // below are assigned.
            InitializeComponent();

            // Double buffering reduces flicker when hover colors and row numbers repaint.
            DoubleBuffered = true;

            // These values match the DefaultValue attributes, so the designer's idea of the
            // default agrees with the real starting state.
            AllowChangeEnterToTab = true;
            AllowChangeMouseHoverBackColor = false;
            MouseHoverBackColor = Color.FromArgb(245, 245, 245);
            ShowRowNumber = false;
            ShowFocusedFrame = true;

        }

        #endregion

        #region ポップアップイベント

        /// <summary>
        /// ポップアップ開始時のイベント
        /// </summary>
        [Category("カスタム")]
        [Description("ポップアップの開始時に発生します。")]
        public event PopupBeginEventHandler PopupBegin;

        /// <summary>
        /// ポップアップ開始時のイベント処理
        /// </summary>
        /// <param name="e">イベント流用パラメータ</param>
        protected virtual void OnPopupBegin(PopupEventArgs e)
        {
            // Raised only when a handler is attached.
            if (PopupBegin != null)
            {
                PopupBegin(this, e);
            }
        }

        /// <summary>
        /// ポップアップ表示イベント
        /// </summary>
        [Category("カスタム")]
        [Description("ポップアップの表示イベントです。このイベント内でポップアップ画面の表示を行ってください。ポップアップ処理終了時にはPopupEndEditメソッドを呼んでください。")]
        public event PopupShowingEventHandler PopupShowing;
        /// <summary>
        /// ポップアップ表示イベント処理
        /// </summary>
        /// <param name="e">イベント流用パラメータ</param>
        public virtual void OnPopupShowing(PopupEventArgs e)
        {
            // Public so the popup side can raise it; per its description, handlers show the popup
            // screen here.
            if (PopupShowing != null)
            {
                PopupShowing(this, e);
            }
        }
        /// <summary>
        /// ポップアップ終了処理
        /// </summary>
        [Category("カスタム")]
        [Description("ポップアップの終了イベントです。")]
        public event PopupShowingEventHandler PopupEnd;
        /// <summary>
        /// Raised from OnCellEndEdit with the cancel flag and dialog result recorded on the popup
        /// cell.
        /// </summary>
        protected virtual void OnPopupEndEdit(PopupEventArgs e)
        {
            if (PopupEnd != null)
            {
                PopupEnd(this, e);
            }
        }


        /// <summary>
        /// 編集状態への以降前にフックします。
        /// </summary>
        /// <param name="selectAll">すべて選択するかどうか</param>
        /// <returns></returns>
        public override bool BeginEdit(bool selectAll)
        {
            // Reads the column of CurrentCell, so editing assumes a current cell exists.
            if (Columns[CurrentCell.ColumnIndex] is RPopupBoxColumn)
            {
                // The cast relies on popup columns holding cells of this type.
                RRPopupBoxCell cell = (RRPopupBoxCell)CurrentCell;
                // Starts with Cancel false and DialogResult None; a PopupBegin handler sets
                // e.Cancel to true to stop editing.
                PopupEventArgs e = new PopupEventArgs(
                                                  cell.ColumnIndex,
                                                  cell.RowIndex,
                                                  cell.Value,
                                                  false,
                                                  System.Windows.Forms.DialogResult.None);
                OnPopupBegin(e);

                //キャンセルフラグを設定し、trueの場合はBeginEditを終了
                cell.Cancel = e.Cancel;
                // A cancelled popup returns false without calling the base method, so the cell
                // never enters edit mode.
                if (cell.Cancel)
                {
                    return false;
                }
            }
            return base.BeginEdit(selectAll);
        }
        /// <summary>
        /// ポップアップ終了メソッド
        /// </summary>
        public void PopupEndEdit()
        {
        }

        /// <summary>
        /// セルの編集を終了するために使用するコードをオーバーライドします。
        /// </summary>
        /// <param name="e">DataGridViewCellEventArgs</param>
        protected override void OnCellEndEdit(DataGridViewCellEventArgs e)
        {
            // The column is taken from CurrentCell rather than from e.ColumnIndex.
            if (Columns[CurrentCell.ColumnIndex] is RPopupBoxColumn)
            {
                // The base method runs first, so CellEndEdit subscribers are notified before
                // PopupEnd.
                base.OnCellEndEdit(e);
                RRPopupBoxCell cell = (RRPopupBoxCell)CurrentCell;
                PopupEventArgs e2 = new PopupEventArgs(
                                                  cell.ColumnIndex,
                                                  cell.RowIndex,
                                                  cell.Value,
                                                  cell.Cancel,
                                                  cell.DialogResult);
                // PopupEnd handlers see the Cancel value that BeginEdit stored on the cell.
                OnPopupEndEdit(e2);

                //ポップアップセルを読み取り専用に設定
                cell.ReadOnly = true;

                // Returns early so the base method is not called a second time at the end.
                return;
            }
            if (Columns[CurrentCell.ColumnIndex] is RNumTextBoxColumn)
            {
                base.OnCellEndEdit(e);
                return;
            }
            base.OnCellEndEdit(e);
        }
        #endregion

        #region キー処理

        /// <summary>
        /// TabキーとEnterキーの入力設定
        /// </summary>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            //キーコードの取得
            int keyCode = ((int)keyData & 0xFFFF);

            //Enterキーかの判定
            if (keyCode == 13 && AllowChangeEnterToTab)
            {
                //Shiftキーが押されているかの判定
                if (((int)keyData & unchecked((int)0xFFFF0000)) == 0x00010000)
                {
                    // The modifier bits equal Shift alone here, so Shift+Enter is passed on and
                    // ProcessTabKey moves backward as it does for Shift+Tab.
                    return base.ProcessTabKey((Keys.Shift | keyData));
                }
                else
                {
                    // Enter with no modifier, or with any mix other than Shift alone, is passed on
                    // and moves forward like Tab.
                    return base.ProcessTabKey(keyData);
                }
            }
            else
            {
                // Other keys, and Enter when the setting is off, keep the normal grid handling.
                return base.ProcessDialogKey(keyData);
            }
        }

        /// <summary>
        /// TabキーとEnterキーの入力設定
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            //Enterキーかの判定
            if (e.KeyCode == Keys.Enter && AllowChangeEnterToTab)
            {
                //Shiftキーが押されているかの判定
                if (e.Modifiers == Keys.Shift)
                {
                    // This path handles keys the grid processes itself; e.Modifiers must be
                    // exactly Shift for the backward move.
                    return base.ProcessTabKey((Keys.Shift | e.KeyCode));
                }
                else
                {
                    // Forward move for Enter without Shift, matching ProcessDialogKey.
                    return base.ProcessTabKey(e.KeyCode);
                }
            }
            else
            {
                // Other keys go through the normal grid key handling.
                return base.ProcessDataGridViewKey(e);
            }
        }
        #endregion

        #region セルEnter/Leaveイベント処理:RDataGridView_CellEnter

        /// <summary>
        /// On each cell entry it either opens the drop-down (F4) or starts editing (F2) by sending
        /// keystrokes to the active window, or it sets the grid's IME mode; IMEControl later copies
        /// that mode to the editing control.
        /// </summary>
        private void RDataGridView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Read-only cells get no keystroke and keep the current IME mode.
            if (this[e.ColumnIndex, e.RowIndex].ReadOnly)
            {
                return;
            }
            if (Columns[e.ColumnIndex] is DataGridViewComboBoxColumn)
            {
                SendKeys.Send("{F4}");
                return;
            }
            if (Columns[e.ColumnIndex] is RDropDownColumn)
            {
                SendKeys.Send("{F4}");
                return;
            }
            if (Columns[e.ColumnIndex] is RCalendarColumn)
            {
                SendKeys.Send("{F2}");
                return;
            }
            if (Columns[e.ColumnIndex] is RNumTextBoxColumn)
            {
                // Numeric columns turn the IME off so typed digits go in directly.
                ImeMode = ImeMode.Disable;
                return;
            }
            // Every other column gets the saved IME mode back.
            ImeMode = bkImeMode;
        }

        #endregion

        #region Cellマウスイベント処理:RDataGridView_CellMouseEnter,RDataGridView_CellMouseLeave

        /// <summary>
        /// マウスホーバー処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RDataGridView_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Negative indexes mean header cells, so the hand cursor is shown only over data cells
            // of button columns.
            if ((e.ColumnIndex >= 0) && (e.RowIndex >= 0))
            {
                if (Columns[e.ColumnIndex] is DataGridViewButtonColumn)
                {
                    Cursor = Cursors.Hand;
                }
            }

            if (AllowChangeMouseHoverBackColor)
            {
                if ((e.ColumnIndex >= 0) && (e.RowIndex >= 0))
                {
                    // Saves the cell's own Style.BackColor, which is Color.Empty if never set;
                    // writing it back later brings back the inherited color.
                    bkCellColor = this[e.ColumnIndex, e.RowIndex].Style.BackColor;
                    this[e.ColumnIndex, e.RowIndex].Style.BackColor = this.MouseHoverBackColor;
                }
            }
        }
        /// <summary>
        /// マウスホバー処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RDataGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // The cursor is reset on every leave, header cells included.
            Cursor = Cursors.Default;
            if (AllowChangeMouseHoverBackColor)
            {
                if ((e.ColumnIndex >= 0) && (e.RowIndex >= 0))
                {
                    // Puts back the color saved when the mouse entered this cell.
                    this[e.ColumnIndex, e.RowIndex].Style.BackColor = this.bkCellColor;
                }
            }
        }
        #endregion


        #region セルValidatingイベント処理:RDataGridView_CellValidating

        private void RDataGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Lets the user type values that are not in the list; for example, with Items
            // {"A","B"} and typed "C", Items becomes {"A","B","C"} and the cell value is "C", so
            // the combo cell accepts it.
            if (Columns[e.ColumnIndex] is RDropDownColumn)
            {
                RDropDownColumn col = (RDropDownColumn)Columns[e.ColumnIndex];
                if (!col.Items.Contains(e.FormattedValue))
                {
                    col.Items.Add(e.FormattedValue);
                }
                this[e.ColumnIndex, e.RowIndex].Value = e.FormattedValue;
            }
        }

        #endregion

        #region RDataGridView_RowPostPaint

        private void RDataGridView_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Skips the new-row placeholder, so numbers cover only real rows.
            if (RowHeadersVisible && ShowRowNumber && Rows[e.RowIndex].IsNewRow == false)
            {
                //RowHeadersにカウンタを表示する
                //行番号を表示する長方形領域
                Rectangle r = new Rectangle(
                    e.RowBounds.Left, e.RowBounds.Top,
                    RowHeadersWidth, e.RowBounds.Height);

                //少し小さくする
                r.Inflate(-2, -2);
                //行番号を描く
                Color color;
                //選択されているかを検査する
                if ((int)DataGridViewElementStates.Selected ==
                    ((int)e.State & (int)DataGridViewElementStates.Selected))
                {
                    // Tests the Selected bit so the number uses the selection fore color and stays
                    // readable on a highlighted row.
                    color = e.InheritedRowStyle.SelectionForeColor;
                }
                else
                {
                    color = e.InheritedRowStyle.ForeColor;
                }
                // Draws index + 1 right-aligned inside the header, inset by 2 pixels on each side;
                // row index 0 shows "1".
                TextRenderer.DrawText(e.Graphics,
                    (e.RowIndex + 1).ToString(),
                    e.InheritedRowStyle.Font,
                    r,
                    color,
                    TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
            }
        }
        #endregion

        #region RDataGridView_RowPrePaint

        private void RDataGridView_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (!this.ShowFocusedFrame)
            {
                // Clearing the Focus bit stops the focus rectangle from being drawn for any cell
                // in the row.
                e.PaintParts &= ~DataGridViewPaintParts.Focus;
            }
        }
        #endregion


        #region IME切り替え処理

        /// <summary>
        /// 編集中のコントローに対してIME制御する
        /// </summary>
        /// <param name="e"></param>
        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            // Runs before the base call, so the IME mode is already set when EditingControlShowing
            // subscribers run.
            IMEControl(e);                  //IME切り替え処理呼び出し

            base.OnEditingControlShowing(e);
        }

        private void IMEControl(DataGridViewEditingControlShowingEventArgs e)
        {
            // The cast assumes numeric cells edit through the standard text box editing control.
            if (CurrentCell is RNumTextBoxCell)
            {
                ((DataGridViewTextBoxEditingControl)e.Control).ImeMode = ImeMode.Disable;
                return;
            }
            // Header checkbox, calendar and popup cells keep their editing control's own IME mode.
            if (CurrentCell is RCheckBoxHeaderCell)
            {
                return;
            }
            if (CurrentCell is RCalendarCell)
            {
                return;
            }
            if (CurrentCell is RRPopupBoxCell)
            {
                return;
            }
            // Other cells get the grid's ImeMode, which CellEnter set for this column.
            e.Control.ImeMode = ImeMode;
        }
        #endregion

        /// <summary>
        /// 全ての列にソートモードを適用する
        /// </summary>
        /// <param name="mode"></param>
        public void AllColumnSort(DataGridViewColumnSortMode mode)
        {
            // Affects only the columns that exist now; columns added later keep their own mode.
            foreach (DataGridViewColumn col in Columns)
            {
                col.SortMode = mode;
            }
        }

        /// <summary>
        /// 全ての列ヘッダーの折返しを変更
        /// </summary>
        /// <param name="state"></param>
        public void AllColumnHeaderWordLap(DataGridViewTriState state)
        {
            foreach (DataGridViewColumn col in Columns)
            {
                // Sets wrapping on each existing header cell's own style.
                col.HeaderCell.Style.WrapMode = state;
            }
        }

        /// <summary>
        /// Listからヘッダーと値を取得して設定する
        /// </summary>
        /// <param name="list">ヘッダーと値が格納されたList</param>
        /// <param name="separator">セパレータ文字</param>
        /// <param name="sortMode">列ヘッダーのソートモード</param>
        public void SetGridFromList(List<string> list, string separator, DataGridViewColumnSortMode sortMode)
        {
            // Columns are cleared first, so the grid is left empty even when the list is null or
            // empty.
            Columns.Clear();

            //リストがnullか
            if (list == null)
            {
                return;
            }

            //サイズが1より小さい場合には処理しない
            if (list.Count < 1)
            {
                return;
            }

            //1行目のデータを取得
            List<string> strArray = GetRowData(list, separator, 0);
            if (strArray.Count < 1)
            {
                return;
            }

            //ヘッダーをセット
            for (int i = 0; i < strArray.Count; i++)
            {
                // Columns are named field1, field2 and so on, with the first line as header text;
                // "Id,Name" gives field1 "Id" and field2 "Name".
                Columns.Add("field" + (i + 1), strArray[i]);
                Columns[i].SortMode = sortMode;
            }

            //値をセット
            for (int i = 1; i < list.Count; i++)
            {
                // Each remaining line becomes one row, in list order.
                strArray = GetRowData(list, separator, i);
                if (strArray.Count > 0)
                {
                    Rows.Add(strArray.ToArray());
                }
            }

            //画面を再描画する
            Invalidate();
        }

        /// <summary>
        /// リストから行データを取得し、分割して返す
        /// </summary>
        /// <param name="dataArray">リストデータ</param>
        /// <param name="separator">セパレータ文字</param>
        /// <param name="row">行番号</param>
        /// <returns>分割した行データ</returns>
        private static List<string> GetRowData(List<string> dataArray, string separator, int row)
        {
            // A row past the end gives an empty list, which callers treat as no data.
            if (dataArray.Count <= row)
            {
                return new List<string>();
            }

            string csvRow = dataArray[row];

            // Trimming is off, so spaces around fields are kept.
            return GetStringDelimitsData(csvRow, separator, false);
        }

        /// <summary>
        /// 指定した文字列を指定したセパレータにより分割する
        /// </summary>
        /// <param name="str">分割対象文字列</param>
        /// <param name="sep">セパレータ文字列</param>
        /// <param name="doTrim">Trim処理するか</param>
        /// <returns>分割した文字列リスト</returns>
        private static List<string> GetStringDelimitsData(string str, string sep, bool doTrim)
        {
            // The same split as the data file reader's, so grid and labels see the same fields.
            return CustomClass.RFileRead.GetStringDelimitsData(str, sep, doTrim);
        }


        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when it exists, then lets the base class
            // release the grid.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// コントロールの初期化
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();

            // RDataGridView
            this.RowTemplate.Height = 21;

            this.CellMouseLeave += new DataGridViewCellEventHandler(RDataGridView_CellMouseLeave);
            this.RowPrePaint += new DataGridViewRowPrePaintEventHandler(RDataGridView_RowPrePaint);
            this.RowPostPaint += new DataGridViewRowPostPaintEventHandler(RDataGridView_RowPostPaint);
            this.CellValidating += new DataGridViewCellValidatingEventHandler(RDataGridView_CellValidating);
            this.CellMouseEnter += new DataGridViewCellEventHandler(RDataGridView_CellMouseEnter);
            this.CellEnter += new DataGridViewCellEventHandler(RDataGridView_CellEnter);

            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }


        #endregion

    }
}
