/*
 * Shows lines of a data file split into a read-only grid and keeps one 1-based column number in a
 * numeric box. The two stay in step: entering or typing in the box moves the grid's current cell
 * to that column, and double-clicking a cell writes its column back into the box. A checkbox,
 * shown only for NW7, records whether start/stop codes are already present. Callers load rows with
 * SetDispData, then exchange state through SetColumns/GetColumns and SetCheckSS/GetCheckSS; the AI
 * methods hold nothing here.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using static DalraNor.SakuraBar.REnum;

namespace DalraNor.SakuraBar.FileColumnInput
{
	/// <summary>
	/// ファイル入力　その1 コントロール
	/// </summary>
	public class RFileColumnInputOne : UserControl, IFileColumnInput
	{
		#region "フィールド"

		private const string version = "2.00";

		private EnumBarcode barcodeType;				//バーコードタイプ

		private System.ComponentModel.IContainer components = null;
		private CustomComponent.RDataGridView grdData;
		private CustomComponent.RNumTextBox txtColumn;
		private Label label1;
		private CustomComponent.RGradientButton btnFileClear;
		private CheckBox chkSS;
		#endregion

		public string Version
		{
			get
			{
				return version;
			}
		}

		/// <summary>
		/// バーコードタイプ
		/// </summary>
		public EnumBarcode Barcode
		{
			get
			{
				return this.barcodeType;
			}
			// Only visibility changes, so a checked box stays checked when hidden and GetCheckSS
			// can still return true for other barcode types until ClearData or SetCheckSS resets
			// it.
			set
			{
				this.barcodeType = value;
				//NW7ならスタート・ストップありを有効・そうでない場合は無効(非表示)
				if (this.barcodeType == EnumBarcode.NW7)
				{
					this.chkSS.Visible = true;
				}
				else
				{
					this.chkSS.Visible = false;
				}
			}
		}

		/// <summary>
		/// 後処理付加全項目
		/// </summary>
		public bool IsFullData
		{
			get
			{
				// Always false, and the setter discards its value.
				return false;
			}
			set
			{
			}
		}

		/// <summary>
		/// constructor
		/// </summary>
		public RFileColumnInputOne()
		{
			InitializeComponent();

			// Starts at column 1, the lowest value the box accepts (1 to 999).
			this.txtColumn.DataValue = 1;

		}


		//クリアをクリック
		private void btnFileClear_Click(object sender, EventArgs e)
		{
			this.ClearData();
		}

		#region "publicメソッド"
		/// <summary>
		/// 全データのクリア
		/// </summary>
		public void ClearData()
		{
			//列
			this.txtColumn.DataValue = 1;

			//CSチェックボックス
			this.chkSS.Checked = false;

		}
		#endregion


		private void txtColumn_Enter(object sender, EventArgs e)
		{
			//フォーカスされた行を入力により移動させる
			this.SetFocusedCell();
		}

		private void txtColumn_TextChanged(object sender, EventArgs e)
		{
			// Moves the cell only while the box holds text, so emptying the box leaves the
			// selection where it is.
			if (((CustomComponent.RNumTextBox)sender).Text.Length > 0)
			{
				//フォーカスされた行を入力により移動させる
				this.SetFocusedCell();
			}
		}


		private void grdData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// Row-header cells report column index -1, so this keeps 0 out of the box; a
			// double-click on grid column 0 stores 1.
			if (e.ColumnIndex < 0) return;
			//ダブルクリックが行われた場合、テキストボックスも変更
			this.txtColumn.DataValue = e.ColumnIndex + 1;
		}


		/// <summary>
		/// フォーカスされた行を変更する
		/// </summary>
		private void SetFocusedCell()
		{
			
			// No cell to move until data has been loaded and a current cell exists.
			if (this.grdData.CurrentCell != null)
			{
				try
				{

					int iColumn = (int)this.txtColumn.DataValue - 1;
					// A number past the last column is clamped to the last one on the same row,
					// e.g. 5 columns and box value 9 gives iColumn 8, so index 4 is chosen.
					if (this.grdData.ColumnCount <= iColumn )
					{
						this.grdData.CurrentCell = this.grdData[grdData.ColumnCount - 1, grdData.CurrentRow.Index];
					}
					else
					{
						this.grdData.CurrentCell = this.grdData[iColumn, grdData.CurrentRow.Index];
					}
				}
				catch
				{
				}
			}
		}

		#region "IFileColumnInput メンバ"
		/// <summary>
		/// 表示データの設定
		/// </summary>
		/// <param name="list"></param>
		public void SetDispData(List<string> list, string separator)
		{
			this.grdData.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
			this.grdData.SetGridFromList(list, separator, DataGridViewColumnSortMode.NotSortable);
			// The corner header gets its label only when at least one row and one column were
			// loaded.
			if (this.grdData.ColumnCount > 0 && this.grdData.RowCount > 0)
			{
				this.grdData.TopLeftHeaderCell.Value = "ﾀｲﾄﾙ";
			}

			//フォーカスされた行を変更する
			this.SetFocusedCell();
		}

		/// <summary>
		/// 列(単一)の設定
		/// </summary>
		/// <param name="value">要素1個の配列</param>
		public void SetColumns(int[] value)
		{
			// Arrays without exactly one element are ignored and the current column is kept.
			if (value.Length != 1)
				return;
			//一つだけ
			this.txtColumn.DataValue = value[0];

			//フォーカスされた行を変更する
			this.SetFocusedCell();
		}

		/// <summary>
		/// 列の取得
		/// </summary>
		public int[] GetColumns()
		{
			int[] values =	new int[1];
			// The number is 1-based as typed, not a grid column index.
			values[0] = (int)this.txtColumn.DataValue;
			return (int[])values.Clone();
		}

		/// <summary>
		/// スタート・ストップコードありの設定
		/// </summary>
		/// <param name="value"></param>
		public void SetCheckSS(bool value)
		{
			this.chkSS.Checked = value;
		}

		/// <summary>
		/// スタート・ストップコードありの取得
		/// </summary>
		public bool GetCheckSS()
		{
			return this.chkSS.Checked;
		}

		/// <summary>
		/// グループ２桁数字の設定
		/// </summary>
		/// <param name="value"></param>
		public void SetAI(string[] value)
		{
			//このコントロールでは使用しない
		}

		/// <summary>
		/// グループ２桁数字の取得
		/// </summary>
		/// <returns></returns>
		public string[] GetAI()
		{
			//このコントロールでは使用しない
			string[] values = new string[1];
			// One empty element, so callers always get a one-element array.
			values[0] = "";
			return (string[])values.Clone();

		}


		#endregion

		#region "コンポーネント デザイナ"

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The box takes at most three digits within 1 to 999, and the grid allows single-cell
		/// selection, so only one column is picked at a time.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.chkSS = new CheckBox();
			this.grdData = new CustomComponent.RDataGridView();
			this.txtColumn = new CustomComponent.RNumTextBox();
			this.btnFileClear = new CustomComponent.RGradientButton();
			((System.ComponentModel.ISupportInitialize)(this.grdData)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(7, 10);
			this.label1.Margin = new Padding(4, 0, 4, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(43, 15);
			this.label1.TabIndex = 0;
			this.label1.Text = "列番号";
			// 
			// chkSS
			// 
			this.chkSS.AutoSize = true;
			this.chkSS.Location = new System.Drawing.Point(238, 9);
			this.chkSS.Margin = new Padding(4);
			this.chkSS.Name = "chkSS";
			this.chkSS.Size = new System.Drawing.Size(239, 19);
			this.chkSS.TabIndex = 3;
			this.chkSS.Text = "スタート・ストップコードはデータに付加されている";
			this.chkSS.UseVisualStyleBackColor = true;
			// 
			// grdData
			// 
			this.grdData.AllowUserToAddRows = false;
			this.grdData.AllowUserToDeleteRows = false;
			this.grdData.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.grdData.BackgroundColor = System.Drawing.Color.FromArgb(255, 235, 255);
			this.grdData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grdData.Location = new System.Drawing.Point(0, 40);
			this.grdData.Margin = new Padding(4);
			this.grdData.MouseHoverBackColor = System.Drawing.Color.FromArgb(245, 245, 245);
			this.grdData.MultiSelect = false;
			this.grdData.Name = "grdData";
			this.grdData.ReadOnly = true;
			this.grdData.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.grdData.RowTemplate.Height = 21;
			this.grdData.SelectionMode = DataGridViewSelectionMode.CellSelect;
			this.grdData.Size = new System.Drawing.Size(710, 94);
			this.grdData.TabIndex = 4;
			this.grdData.CellDoubleClick += new DataGridViewCellEventHandler(this.grdData_CellDoubleClick);
			// 
			// txtColumn
			// 
			this.txtColumn.DataValue = 1;
			this.txtColumn.DataValueString = "1";
			this.txtColumn.DefaultValue = 1;
			this.txtColumn.ImeMode = ImeMode.Disable;
			this.txtColumn.Location = new System.Drawing.Point(62, 6);
			this.txtColumn.Margin = new Padding(4);
			this.txtColumn.MaxLength = 3;
			this.txtColumn.MaxValue = 999;
			this.txtColumn.MinValue = 1;
			this.txtColumn.Name = "txtColumn";
			this.txtColumn.NumberFormat = "##0";
			this.txtColumn.Size = new System.Drawing.Size(68, 23);
			this.txtColumn.TabIndex = 1;
			this.txtColumn.Text = "1";
			this.txtColumn.TextAlign = HorizontalAlignment.Right;
			this.txtColumn.TextChanged += new EventHandler(this.txtColumn_TextChanged);
			this.txtColumn.Enter += new EventHandler(this.txtColumn_Enter);
			// 
			// btnFileClear
			// 
			this.btnFileClear.AutoSize = true;
			this.btnFileClear.Cursor = Cursors.Hand;
			this.btnFileClear.EndColor = System.Drawing.Color.FromArgb(255, 230, 255);
			this.btnFileClear.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
			this.btnFileClear.Location = new System.Drawing.Point(138, 5);
			this.btnFileClear.Margin = new Padding(4);
			this.btnFileClear.Name = "btnFileClear";
			this.btnFileClear.Size = new System.Drawing.Size(46, 25);
			this.btnFileClear.StartColor = System.Drawing.Color.FromArgb(255, 230, 255);
			this.btnFileClear.TabIndex = 2;
			this.btnFileClear.Text = "クリア";
			this.btnFileClear.UseVisualStyleBackColor = true;
			this.btnFileClear.Click += new EventHandler(this.btnFileClear_Click);
			// 
			// RFileColumnInputOne
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.chkSS);
			this.Controls.Add(this.grdData);
			this.Controls.Add(this.txtColumn);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btnFileClear);
			this.Margin = new Padding(4);
			this.Name = "RFileColumnInputOne";
			this.Size = new System.Drawing.Size(710, 134);
			((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

	}
}
