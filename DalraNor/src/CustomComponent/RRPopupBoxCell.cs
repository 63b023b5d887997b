/*
 * A text cell that turns a click into an edit session, whose editing control calls the grid's
 * popup hook. The Cancel and DialogResult it keeps are the answers the handler gave last time.
 * Cancel also drives the cell's ReadOnly state.
 */
using System;
using System.Windows.Forms;

namespace CustomComponent
{
	public class RRPopupBoxCell : DataGridViewTextBoxCell
	{
		#region プライベート変数群
		private bool cancel;

		private DialogResult dialogResult;
		#endregion

		public override Type EditType
		{
			get
			{
				return(typeof(RPopupBoxEditingControl));
			}
		}

		public bool Cancel
		{
			get
			{ return(cancel); }
			set
			{
				cancel = value;

				// Errors from setting ReadOnly are ignored, so Cancel is always stored even when
				// ReadOnly cannot change.
				try
				{
					this.ReadOnly = cancel;
				}
				catch
				{
				}
			}
		}

		public DialogResult DialogResult
		{
			get { return(dialogResult); }
			set { dialogResult = value; }
		}

		public RRPopupBoxCell():base()
		{
			this.ValueType = typeof(object);
		}

		/// <summary>
		/// DataGridViewにクリックされた時の動作
		/// nullじゃないと、編集画面にいけない。
		/// </summary>
		/// <param name="e"></param>
		protected override void OnClick(DataGridViewCellEventArgs e)
		{
			base.OnClick(e);
			// Each click clears the previous cancel and read-only state so the popup can open
			// again. BeginEdit(false) then starts editing without selecting the text.
			cancel = false;
			this.ReadOnly = false;
			DataGridView.BeginEdit(false);
		}

		/// <summary>
		/// セルが編集に入った時に実行される。
		/// </summary>
		/// <param name="rowIndex"></param>
		/// <param name="initialFormattedValue"></param>
		/// <param name="dataGridViewCellStyle"></param>
		public override void InitializeEditingControl(
			int rowIndex,
			object initialFormattedValue,
			DataGridViewCellStyle dataGridViewCellStyle)
		{
			base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);

			RPopupBoxEditingControl ctl = (RPopupBoxEditingControl)DataGridView.EditingControl;
			if(ctl == null)
			{ return; }

			ctl.EditingControlDataGridView.NotifyCurrentCellDirty(true);

			ctl.SetValue(Value);
		}

		/// <summary>
		/// Cellの複製
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			RRPopupBoxCell cell = (RRPopupBoxCell)base.Clone();
			cell.Cancel = Cancel;
			return(cell);
		}		
	}
}
