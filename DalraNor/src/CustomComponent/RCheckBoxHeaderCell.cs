/*
 * Provides a checkbox column whose header cell draws a checkbox next to the header text and flips
 * its state when clicked. The column sets its header cell type in the constructor and exposes a
 * get-only DefaultHeaderCellType that always names that type. The header cell keeps its own bool
 * state, not tied to any row values. Paint draws the base header with no text, measures the header
 * text, places the checkbox and text by the cell's alignment through GetDrawX and GetDrawY, and
 * draws them with CheckBoxRenderer. Click and double-click flip the state and repaint the cell.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace CustomComponent
{
    /// <summary>
    /// RCheckBoxHeaderColumn
    /// </summary>
    public class RCheckBoxHeaderColumn : DataGridViewCheckBoxColumn
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RCheckBoxHeaderColumn()
        {
            // テンプレートを独自のものに設定します。
            base.DefaultHeaderCellType = typeof(RCheckBoxHeaderCell);
            // Not sortable, so clicking the header toggles the checkbox without also sorting the
            // rows.
            SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        /// <summary>
        /// 列のすべての列ヘッダーセルのテンプレートであるセルを取得または設定します。
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Type DefaultHeaderCellType
        {
            // The new property hides the base one only when the column is used through this type;
            // it always returns the header cell type.
            get { return typeof(RCheckBoxHeaderCell); }
        }
    }


    /// <summary>
    /// RCheckBoxHeaderCell
    /// </summary>
    public class RCheckBoxHeaderCell : DataGridViewColumnHeaderCell
    {
        /// <summary>
        /// Width added after the text for the checkbox glyph and its gap; sortMargin leaves extra
        /// room at the right, and margin is the inset from the cell edge.
        /// </summary>
        private const int boxSize = 29;
        private const int sortMargin = 8;
        private const int margin = 2;

        /// <summary>
        /// State held per header cell instance; setting Checked does not repaint the cell by
        /// itself.
        /// </summary>
        private bool checkState;

        /// <summary>
        /// 初期化
        /// </summary>
        public RCheckBoxHeaderCell()
        {
        }

        /// <summary>
        /// プロパティーの定義
        /// </summary>
        [Category("カスタム")]
        [Description("チェックボックスの状態です。")]
        [DefaultValue(false)]
        public bool Checked
        {
            get
            {
                return checkState;
            }
            set
            {
                checkState = value;
            }
        }

        /// <summary>
        /// 描画処理
        /// </summary>
        /// <param name="graphics"></param>
        /// <param name="clipBounds"></param>
        /// <param name="cellBounds"></param>
        /// <param name="rowIndex"></param>
        /// <param name="dataGridViewElementState"></param>
        /// <param name="value"></param>
        /// <param name="formattedValue"></param>
        /// <param name="errorText"></param>
        /// <param name="cellStyle"></param>
        /// <param name="advancedBorderStyle"></param>
        /// <param name="paintParts"></param>
        protected override void Paint(
            Graphics graphics, Rectangle clipBounds,
            Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates dataGridViewElementState,
            object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle,
            DataGridViewAdvancedBorderStyle advancedBorderStyle,
            DataGridViewPaintParts paintParts)
        {
            // Empty value, formatted value and error text stop the base class from drawing the
            // header text, which CheckBoxRenderer draws below.
            base.Paint(graphics, clipBounds, cellBounds, rowIndex,
                dataGridViewElementState, string.Empty, string.Empty, string.Empty, cellStyle,
                advancedBorderStyle, paintParts);

            //指定した値を描く長方形を取得
            //文字列描画に必要な長方形を取得する
            SizeF drawTextSize = graphics.MeasureString(formattedValue.ToString(), cellStyle.Font);
            // formattedValue.ToString() requires a non-null formatted value.
            Point drawTextPoint = new Point(GetDrawX(cellStyle.Alignment,cellBounds, drawTextSize), GetDrawY(cellStyle.Alignment, cellBounds, drawTextSize));

            // Wide enough for the text plus the box; text measuring 40×15 gives a 69×17 rectangle.
            Rectangle drawBoxRect = new Rectangle(
                            drawTextPoint.X,
                            drawTextPoint.Y,
                            (int)drawTextSize.Width + boxSize,
                            (int)drawTextSize.Height + margin);


            CheckBoxState cbs;
            if (checkState)
            {
                cbs = CheckBoxState.CheckedNormal;
            }
            else
            {
                cbs = CheckBoxState.UncheckedNormal;
            }
            // Draws the glyph at the computed point and the header text within the rectangle,
            // never with a focus cue.
            CheckBoxRenderer.DrawCheckBox(graphics, drawTextPoint, drawBoxRect, formattedValue.ToString(), cellStyle.Font, false, cbs);
        }

        /// <summary>
        /// Left alignment uses the margin inset; for center, a cell at X 100 and width 120 with
        /// 40-wide text gives 100 + (120−40−29−8)/2 = 121; any other alignment, such as NotSet,
        /// returns 0.
        /// </summary>
        private int GetDrawX(DataGridViewContentAlignment alignment, Rectangle cellBounds, SizeF drawTextSize)
        {
            int drawX = 0;

            switch (alignment)
            {
                //横寄せが左端の場合
                case DataGridViewContentAlignment.TopLeft:
                case DataGridViewContentAlignment.MiddleLeft:
                case DataGridViewContentAlignment.BottomLeft:
                    drawX = cellBounds.X + margin;
                    break;

                //横寄せがｾﾝﾀｰの場合
                case DataGridViewContentAlignment.TopCenter:
                case DataGridViewContentAlignment.MiddleCenter:
                case DataGridViewContentAlignment.BottomCenter:
                    drawX = cellBounds.X + (cellBounds.Width - (int)drawTextSize.Width - boxSize - sortMargin) / 2;
                    break;

                //横寄せが右端の場合
                case DataGridViewContentAlignment.TopRight:
                case DataGridViewContentAlignment.MiddleRight:
                case DataGridViewContentAlignment.BottomRight:
                    // Right alignment with the same numbers gives 100 + 80 − 29 − 8 = 143.
                    drawX = cellBounds.X + (cellBounds.Width - (int)drawTextSize.Width ) - boxSize - sortMargin;
                    break;
            }

            return drawX;
        }
        /// <summary>
        /// For middle, a cell at Y 0 and height 30 with 15-high text gives 7; for bottom it gives 0
        /// + 15 − 2 − 2 = 11; any other alignment returns 0.
        /// </summary>
        private int GetDrawY(DataGridViewContentAlignment alignment, Rectangle cellBounds, SizeF drawTextSize)
        {
            int drawY = 0;

            switch (alignment)
            {
                //縦寄せが上端の場合
                case DataGridViewContentAlignment.TopLeft:
                case DataGridViewContentAlignment.TopCenter:
                case DataGridViewContentAlignment.TopRight:
                    drawY = cellBounds.Y + margin;
                    break;

                //縦寄せがｾﾝﾀｰの場合
                case DataGridViewContentAlignment.MiddleLeft:
                case DataGridViewContentAlignment.MiddleCenter:
                case DataGridViewContentAlignment.MiddleRight:
                    drawY = cellBounds.Y + (cellBounds.Height - (int)drawTextSize.Height) / 2;
                    break;

                //縦寄せが下端の場合
                case DataGridViewContentAlignment.BottomLeft:
                case DataGridViewContentAlignment.BottomCenter:
                case DataGridViewContentAlignment.BottomRight:
                    drawY = cellBounds.Y + (cellBounds.Height - (int)drawTextSize.Height) - margin - 2;
                    break;
            }

            return drawY;
        }

        /// <summary>
        /// マウスClick処理
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClick(DataGridViewCellEventArgs e)
        {
            // The state is flipped before the base handling runs.
            checkState = !checkState;
            base.OnClick(e);

            RaiseCheckBoxCheckedChanged(EventArgs.Empty);
            // Repaints only this header so the new state shows at once.
            DataGridView.InvalidateCell(this);
        }

        /// <summary>
        /// マウスDoubleClick処理
        /// </summary>
        /// <param name="e"></param>
        protected override void OnDoubleClick(DataGridViewCellEventArgs e)
        {
            checkState = !checkState;
            base.OnDoubleClick(e);

            RaiseCheckBoxCheckedChanged(EventArgs.Empty);
            DataGridView.InvalidateCell(this);
        }

        private void RaiseCheckBoxCheckedChanged(EventArgs e)
        {
        }
    }
}
