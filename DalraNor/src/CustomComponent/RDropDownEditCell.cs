/*
 * Provides an editable drop-down column: a combo column whose cells edit through
 * RDropDownEditingControl set to DropDown style, so text can be typed as well as picked. Cell
 * values are plain objects with an empty-string default. RDataGridView's CellValidating adds typed
 * text to the column's Items and stores it as the cell value.
 */
using System.Windows.Forms;

namespace CustomComponent
{

    /// <summary>
    /// RDropDownColumn
    ///     DataGridViewComboBoxColumnを継承し、
    ///     DataGridViewComboBoxCellに
    ///     RDropDownCellを使用するようにした。
    /// </summary>
    public class RDropDownColumn : DataGridViewComboBoxColumn
    {
        /// <summary>
        /// コンストラクタ（デフォルト）
        /// </summary>
        public RDropDownColumn()
        {
            // The template is set first so that ValueType below is read from the new cell.
            this.CellTemplate = (DataGridViewCell)new RDropDownCell();
            this.ValueType = this.CellTemplate.ValueType;
        }

        /// <summary>
        /// プロパティーの定義
        /// </summary>
        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            // Same check as the calendar column: RDropDownCell and the types derived from it
            // pass, while any other cell throws.
            set
            {
                //DropDownListCellかどうか調べる
                if (value != null && !typeof(RDropDownCell).IsAssignableFrom(value.GetType()))
                {
                    throw new System.InvalidCastException("DropDownListCellクラスではありません");
                }
                base.CellTemplate = value;
            }
        }
    }


    /// <summary>
    /// RDropDownCell
    /// </summary>
    public class RDropDownCell : DataGridViewComboBoxCell
    {

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RDropDownCell()
        {
            // Object value type lets a cell hold any item type or typed text.
            this.ValueType = typeof(object);
        }

        /// <summary>
        /// 編集コントロールの初期化
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="initialFormattedValue"></param>
        /// <param name="dataGridViewCellStyle"></param>
        public override void InitializeEditingControl(
            int rowIndex, object initialFormattedValue,
            DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Resets the mouse cursor to the default arrow while the editor opens.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

            base.InitializeEditingControl(rowIndex, initialFormattedValue,
                dataGridViewCellStyle);

            RDropDownEditingControl ctl =
                this.DataGridView.EditingControl as RDropDownEditingControl;
            // DropDown style allows free typing, unlike DropDownList.
            ctl.DropDownStyle = ComboBoxStyle.DropDown;

            // Marks the cell dirty on entry, so the value is committed and validated even if
            // nothing is typed.
            ctl.EditingControlDataGridView.NotifyCurrentCellDirty(true);
        }


        public override System.Type EditType
        {
            get
            {
                // Return the type of the editing contol that RDropDownCell uses.
                return typeof(RDropDownEditingControl);
            }
        }

        public override System.Type ValueType
        {
            get
            {
                // Return the type of the value that RDropDownCell contains.
                return typeof(object);
            }
        }

        /// <summary>
        /// An empty string shows a blank entry in new rows.
        /// </summary>
        public override object DefaultNewRowValue
        {
            get
            {
                // Use an empty string as the default value.
                return "";
            }
        }
    }
}
