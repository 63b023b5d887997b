/*
 * Provides the combo editing control used by RDropDownCell. It answers Enter like Tab when asked
 * whether a key is an input key. It overrides Validating without calling the base, so the
 * control's Validating event is not raised. It marks the cell dirty on every text change so that
 * typed text reaches the grid's CellValidating.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace CustomComponent
{
    /// <summary>
    /// RDropDownEditingControl
    /// </summary>
    public class RDropDownEditingControl : DataGridViewComboBoxEditingControl
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RDropDownEditingControl() : base()
        {
        }

        /// <summary>
        /// キーデータ変更
        /// </summary>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool IsInputKey(Keys keyData)
        {
            // Enter gets the same input-key answer as Tab.
            if (keyData == Keys.Enter)
            {
                return base.IsInputKey(Keys.Tab);
            }
            return base.IsInputKey(keyData);
        }

        /// <summary>
        /// Validatingイベントの処理
        /// </summary>
        /// <param name="e"></param>
        protected override void OnValidating(CancelEventArgs e)
        {
        }

        /// <summary>
        /// TextChangedイベントの処理
        /// </summary>
        /// <param name="e"></param>
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // Every keystroke marks the cell dirty, so the typed text is committed and reaches
            // RDataGridView's CellValidating, which adds it to Items.
            this.EditingControlDataGridView.NotifyCurrentCellDirty(true);
        }
    }
}
