/*
 * Provides a date-picker column. RCalendarColumn uses RCalendarCell as its template and copies
 * CustomFormat to every row's cell. RCalendarCell stores DateTime values, formats them through
 * Style.Format and edits them with RCalendarEditingControl, a DateTimePicker that implements the
 * grid's editing-control contract. InitializeEditingControl loads the cell value into the picker
 * through SetValue; changes in the picker mark the cell dirty, and the grid commits the short date
 * text from EditingControlFormattedValue. The cell's SetValue override skips the commit when the
 * cell is empty and the picker was never changed, so entering and leaving an empty date cell
 * leaves it empty.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace CustomComponent
{
    /// <summary>
    /// RCalendarColumn
    /// </summary>
    public class RCalendarColumn : DataGridViewColumn
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RCalendarColumn() : base(new RCalendarCell())
        { }

        /// <summary>
        /// プロパティーの定義
        /// </summary>
        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            // Accepts RCalendarCell and the types derived from it, and rejects any other cell.
            set
            {
                //CalendarCellかどうか調べる
                if (value != null &&
                    !typeof(RCalendarCell).IsAssignableFrom(value.GetType()))
                {
                    throw new InvalidCastException("CalendarCellクラスではありません");
                }
                base.CellTemplate = value;
            }
        }

        /// <summary>
        /// 日付の表示形式
        /// </summary>
        [Category("カスタム")]
        [Description("日付の表示形式です。")]
        [DefaultValue("yyyy/MM/dd")]
        public string CustomFormat
        {
            get
            {
                // Read through the template cell, so the template must be an RCalendarCell.
                return ((RCalendarCell)CellTemplate).CustomFormat;
            }

            set
            {
                // Unchanged values return at once and skip the loop over the rows.
                if (CustomFormat == value)
                {
                    return;
                }
                ((RCalendarCell)CellTemplate).CustomFormat = value;

                // Before the column is in a grid only the template changes; rows made later clone
                // it, and Clone copies CustomFormat.
                if (DataGridView == null)
                {
                    return;
                }

                // Apply the format to all the cells in this column.
                for (int i = 0; i < DataGridView.RowCount; ++i)
                {
                    // SharedRow does not unshare rows; one shared cell object can stand for
                    // several rows, so one assignment can cover them all.
                    RCalendarCell dateCell = (RCalendarCell)DataGridView.Rows.SharedRow(i).Cells[Index];
                    dateCell.CustomFormat = value;
                }
            }
        }
    }

    /// <summary>
    /// RCalendarCell
    /// </summary>
    public class RCalendarCell : DataGridViewTextBoxCell
    {
        /// <summary>
        /// Starts with the same format the DefaultValue attributes declare.
        /// </summary>
        private string customFormat = "yyyy/MM/dd";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RCalendarCell() : base()
        {
            // Applies the format to the cell style so displayed values use it.
            Style.Format = customFormat;
        }

        /// <summary>
        /// プロパティーの定義
        /// </summary>
        public override Type EditType
        {
            get
            {
                return typeof(RCalendarEditingControl);
            }
        }

        /// <summary>
        /// プロパティーの定義
        /// </summary>
        public override Type ValueType
        {
            get
            {
                return typeof(DateTime);
            }
        }

        /// <summary>
        /// プロパティーの定義
        /// </summary>
        public override object DefaultNewRowValue
        {
            get
            {
                // New rows start as null, so they show no date until one is chosen.
                return null;
            }
        }

        /// <summary>
        /// 日付の表示形式
        /// </summary>
        [Category("カスタム")]
        [Description("日付の表示形式です。")]
        [DefaultValue("yyyy/MM/dd")]
        public string CustomFormat
        {
            get
            {
                return customFormat;
            }
            set
            {
                customFormat = value;
                // Keeps the style format in step with the stored format.
                base.Style.Format = customFormat;
            }
        }

        /// <summary>
        /// DateTime型のデータです
        /// </summary>
        [Category("カスタム")]
        [Description("DateTime型のデータです。")]
        public DateTime DateValue
        {
            get
            {
                // The cast requires Value to be a DateTime and throws for null or for the "" that
                // DateValueString can store.
                return (DateTime)Value;
            }
            set
            {
                Value = value;
            }

        }


        /// <summary>
        /// 文字列型のデータです
        /// </summary>
        [Category("カスタム")]
        [Description("文字列のデータです。")]
        public String DateValueString
        {
            get
            {
                String retval = "";
                // Null or empty-text values return ""; dates always use yyyy/MM/dd, whatever
                // CustomFormat holds.
                if ((Value != null) && (Value.ToString() != ""))
                {
                    retval = ((DateTime)Value).ToString("yyyy/MM/dd");
                }

                return retval;
            }
            set
            {
                try
                {
                    // DateTime.Parse uses the current culture; null or unparsable text falls to
                    // the catch and stores "".
                    Value = DateTime.Parse(value);
                }
                catch
                {
                    Value = "";
                }
            }
        }

        /// <summary>
        /// 編集コントロールの初期化
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="initialFormattedValue"></param>
        /// <param name="dataGridViewCellStyle"></param>
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // The picker's format is set to yyyy/MM/dd here, whatever the cell's CustomFormat
            // holds.
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);

            // Set the value of the editing control to the current cell value.

            RCalendarEditingControl ctl = DataGridView.EditingControl as RCalendarEditingControl;

            // Customize the appearance of the control.
            ctl.SetCustomFormat = "yyyy/MM/dd";
            // If Value is not a DateTime, such as null on a new row, the picker switches to the
            // custom format "g" until a date is picked.
            ctl.SetValue(Value);
        }

        /// <summary>
        /// 設定値の有無
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        protected override bool SetValue(int rowIndex, object value)
        {
            if (DataGridView != null)
            {
                RCalendarEditingControl ctl = DataGridView.EditingControl as RCalendarEditingControl;

                // For example, entering an empty date cell and leaving it without touching the
                // picker leaves valueChanged false and Value null, so true is returned without
                // storing anything and the cell stays empty.
                if (ctl != null && !ctl.EditingControlValueChanged &&
                    ctl.EditingControlRowIndex == rowIndex &&
                    DataGridView.CurrentCell != null &&
                    DataGridView.CurrentCell.ColumnIndex == ColumnIndex &&
                    this.Value == null)
                {
                    return true;
                }
            }
            return base.SetValue(rowIndex, value);
        }

        /// <summary>
        /// 複製する
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // The explicit copy carries CustomFormat, which lives in this class's own field, over
            // to the clone.
            RCalendarCell dgvdpc = (RCalendarCell)(base.Clone());
            dgvdpc.CustomFormat = CustomFormat;
            return dgvdpc;
        }
    }

    /// <summary>
    /// RCalendarEditingControl
    /// </summary>
    class RCalendarEditingControl : DateTimePicker, IDataGridViewEditingControl
    {
        DataGridView dataGridView;
        bool valueChanged;
        int rowIndex;

        /// <summary>
        /// Format that SetValue and OnValueChanged restore after the "g" fallback.
        /// </summary>
        private string bkCustomFormat = string.Empty;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RCalendarEditingControl() : base()
        {
            // Short format until SetValue switches the picker to Custom.
            this.Format = DateTimePickerFormat.Short;
        }

        #region IDataGridViewEditingControl メンバ

        /// <summary>
        /// プロパティー
        /// </summary>
        public object EditingControlFormattedValue
        {
            get
            {
                // Culture short-date text; the grid parses this back into the cell's DateTime
                // value.
                return this.Value.ToShortDateString();
            }
            set
            {
                String newValue = value as string;
                if (newValue != null)
                {
                    // Non-string values are ignored; text that does not parse makes DateTime.Parse
                    // throw.
                    this.Value = DateTime.Parse(newValue);
                }
            }
        }

        /// <summary>
        /// プロパティー
        /// </summary>
        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        /// <summary>
        /// プロパティー
        /// </summary>
        /// <param name="dataGridViewCellStyle"></param>
        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            // CalendarForeColor and CalendarMonthBackground affect only the drop-down calendar.
            this.Font = dataGridViewCellStyle.Font;
            this.CalendarForeColor = dataGridViewCellStyle.ForeColor;
            this.CalendarMonthBackground = dataGridViewCellStyle.BackColor;
        }

        /// <summary>
        /// プロパティー
        /// </summary>
        public int EditingControlRowIndex
        {
            get
            {
                return rowIndex;
            }
            set
            {
                rowIndex = value;
            }
        }

        /// <summary>
        /// プロパティー
        /// </summary>
        /// <param name="key"></param>
        /// <param name="dataGridViewWantsInputKey"></param>
        /// <returns></returns>
        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
        {
            // Let the editing control represent all keystrokes that are not
            // NavigationKeys.
            switch (key & Keys.KeyCode)
            {
                // The picker keeps arrow, Home, End and page keys to move between date parts; all
                // other keys, Enter and Tab among them, go to the grid, where Enter-as-Tab
                // applies.
                case Keys.Left:
                case Keys.Up:
                case Keys.Down:
                case Keys.Right:
                case Keys.Home:
                case Keys.End:
                case Keys.PageDown:
                case Keys.PageUp:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// プロパティー
        /// </summary>
        /// <param name="selectAll"></param>
        public void PrepareEditingControlForEdit(bool selectAll)
        {
        }

        /// <summary>
        /// False keeps the picker's position when its value changes.
        /// </summary>
        public bool RepositionEditingControlOnValueChange
        {
            get
            {
                return false;
            }
        }

        public DataGridView EditingControlDataGridView
        {
            get
            {
                return dataGridView;
            }
            set
            {
                dataGridView = value;
            }
        }

        /// <summary>
        /// Set in OnValueChanged and read by RCalendarCell.SetValue to tell a real change from
        /// simply entering the cell.
        /// </summary>
        public bool EditingControlValueChanged
        {
            get
            {
                return valueChanged;
            }
            set
            {
                valueChanged = value;
            }
        }

        public Cursor EditingPanelCursor
        {
            get
            {
                return base.Cursor;
            }
        }


        /// <summary>
        /// Write-only; sets both the saved format and the displayed format.
        /// </summary>
        public string SetCustomFormat
        {
            set
            {
                this.bkCustomFormat = value;
                base.CustomFormat = bkCustomFormat;
            }
        }

        public void SetValue(object value)
        {
            try
            {
                // Format must be Custom for CustomFormat to take effect.
                this.Format = DateTimePickerFormat.Custom;
                this.CustomFormat = bkCustomFormat;

                // Unboxing throws for null or any value that is not a DateTime, which sends
                // control to the fallback.
                this.Value = (DateTime)value;
            }
            catch
            {
                this.Format = DateTimePickerFormat.Custom;
                this.bkCustomFormat = this.CustomFormat;
                this.CustomFormat = "g";
            }
        }
        #endregion

        /// <summary>
        /// ValueChangedイベントの実装
        /// </summary>
        /// <param name="e"></param>
        protected override void OnValueChanged(EventArgs e)
        {
            // Notify the DataGridView that the contents of the cell have changed.
            this.valueChanged = true;
            // Marks the cell dirty so the grid commits the new date; EditingControlDataGridView
            // must already be set.
            this.EditingControlDataGridView.NotifyCurrentCellDirty(true);

            // Puts back the saved format, replacing the "g" fallback once a date is chosen.
            base.CustomFormat = bkCustomFormat;
            base.OnValueChanged(e);
        }

        protected override void OnCloseUp(EventArgs eventargs)
        {
            base.OnCloseUp(eventargs);
            // Closing the calendar runs the change logic again, so picking the date already shown
            // still marks the cell dirty and restores the format.
            OnValueChanged(eventargs);
        }
    }
}
