/*
 * Serves as the popup cell's editing control. It shows the cell value as text, and as soon as it
 * gains focus it asks the grid to run its popup handler, stores the handler's answers on the cell
 * and sends Escape to end the edit. PopupEventArgs carries the cell position, the value and the
 * two answers.
 */
using System;
using System.Windows.Forms;

namespace CustomComponent
{
	public class RPopupBoxEditingControl : DataGridViewTextBoxEditingControl
	{
		public RPopupBoxEditingControl()
		{
		}

		public void SetValue(object value)
		{
			// A null value shows as empty text instead of throwing.
			if(value == null)
			{ Text = ""; }
			else
			{
				Text = value.ToString();
			}
			this.Invalidate();
		}

		/// <summary>
		/// 編集セルを選択した時に実行されるメソッド
		/// ここで編集画面を表示すると、写真の部分を編集できてしまう・・・
		/// ので、ESCキーで強制脱退している。
		/// 最初の一ヶ所が写真の場所になっているのはpopupに入った時にESCするとその一つ前にとんでしまうから。
		/// </summary>
		/// <param name="e"></param>
		protected override void OnEnter(EventArgs e)
		{
			base.OnEnter(e);

			// The hosting grid must be an RDataGridView and its current cell an RRPopupBoxCell, or
			// these casts throw.
			RDataGridView r = (RDataGridView)this.EditingControlDataGridView;
			RRPopupBoxCell cell = (RRPopupBoxCell)r.CurrentCell;

			// DatagridViewを継承してPopupEnterイベントをオーバーライドすると
			//デザイナで編集してしまう可能性が高く、あまりよろしくない。
			// そこでイベントを元のDataGridViewにつっこんで、貰ってくるようにした。
			// PopupEventArgsはイベントで利用する変数を管理しているクラス。
			PopupEventArgs p = new PopupEventArgs(
				cell.ColumnIndex,
				cell.RowIndex,
				cell.Value,
				cell.Cancel,
				DialogResult.None);

			r.OnPopupShowing(p);

			//結果を回収
			cell.Cancel			= p.Cancel;
			cell.DialogResult	= p.DialogResult;

			// A cancelled popup marks the cell dirty. In either case Escape is sent, so the edit
			// ends after the handler returns.
			if(cell.Cancel)
			{
				r.NotifyCurrentCellDirty(true);
			}

			SendKeys.Send("{ESC}");
		}
	}

	/// <summary>
	/// popupを実行した時にやりとりするパラメータをまとめたクラス
	/// 5つしか引き渡すものがないので別になくても関係ないが
	/// わかりやすいのでつくっておく。
	/// </summary>
	public class PopupEventArgs : EventArgs
	{
		#region プロパティ群

		protected int columnIndex;
		public int ColumnIndex
		{
			get { return (columnIndex); }
		}

		protected int rowIndex;
		public int RowIndex
		{
			get { return(rowIndex); }
		}

		protected object value;
		public object Value
		{
			get { return (value); }
		}

		/// <summary>
		/// Cancel and DialogResult are the only settable members; the handler sets them to report
		/// back.
		/// </summary>
		protected bool cancel;
		public bool Cancel
		{
			get { return (cancel); }
			set { cancel = value; }
		}

		protected DialogResult dialogResult;
		public DialogResult DialogResult
		{
			get { return (dialogResult); }
			set { dialogResult = value; }
		}
		#endregion

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="c"></param>
		/// <param name="r"></param>
		/// <param name="v"></param>
		/// <param name="ca"></param>
		/// <param name="result"></param>
		public PopupEventArgs(int c, int r, object v, bool ca, DialogResult result)
		{
			columnIndex		= c;
			rowIndex		= r;
			value			= v;
			cancel			= ca;
			dialogResult	= result;
		}
	}
}
