/*
 * Shows the rows of an imported file in a read-only grid beside seven pairs of a column-number box
 * and an AI combo, where pair i maps file column txtColumnN to AI cmbAIN. SetDispData fills the
 * grid. Entering a box or its combo highlights that box as the double-click target and moves the
 * grid's current cell to the column it names. Double-clicking a grid cell writes that column's
 * 1-based number back into the target box. Callers exchange the mapping as seven-entry arrays
 * through the Get/Set methods, and the full-data checkbox switches to one column read as a whole
 * line.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using CustomComponent;

namespace DalraNor.SakuraBar.FileColumnInput
{
	public partial class RFileColumnInputGS1QR : UserControl, IFileColumnInput
	{
		/// <summary>
		/// Column box that a grid double-click writes into; ClearData and SetTxtColumnColor set it,
		/// so it is never null once the constructor has run.
		/// </summary>
		private RNumTextBox actTxt;
		private const string version = "1.00";

		public string Version
		{
			get
			{
				return version;
			}
		}

		/// <summary>
		/// Always reports QR; the setter ignores what it is given.
		/// </summary>
		public REnum.EnumBarcode Barcode
		{
			get
			{
				// GS1-128はQRの中に
				return REnum.EnumBarcode.QR;
			}
			set
			{
			}
		}

		public bool IsFullData
		{
			get
			{
				return chkFullData.Checked;
			}
			set
			{
				chkFullData.Checked = value;
			}
		}

		public RFileColumnInputGS1QR()
		{
			InitializeComponent();

			SetComboItems();
			ClearData();

		}

		// ComboのItemを設定する
		public void SetComboItems()
		{

			RNumComboBox[] cmbs = { cmbAI1, cmbAI2, cmbAI3, cmbAI4, cmbAI5, cmbAI6, cmbAI7 };

			// AIのコードだけに絞る
			string[] ais = { "01", "10", "11", "15", "17", "21", "8200" };

			foreach (RNumComboBox cmb in cmbs)
			{
				// Clearing first replaces the designer's item lists, so all seven combos offer the
				// same items in the same order.
				cmb.Items.Clear();

				// The leading empty item lets a pair be left unused, which is how ClearData leaves
				// combos 2 to 7.
				cmb.Items.Add("");
				foreach (string ai in ais)
				{
					cmb.Items.Add(ai);
				}

			}
		}

		// クリア
		private void btnFileClear_Click(object sender, EventArgs e)
		{
			ClearData();
		}

		// 入力データ系・初期化
		public void ClearData()
		{
			txtColumn1.DataValue = 1;
			txtColumn2.DataValue = 2;
			txtColumn3.DataValue = 3;
			txtColumn4.DataValue = 4;
			txtColumn5.DataValue = 5;
			txtColumn6.DataValue = 6;
			txtColumn7.DataValue = 7;

			// Only the first pair gets an AI by default; the other pairs start unused.
			cmbAI1.Text = "01";
			cmbAI2.Text = "";
			cmbAI3.Text = "";
			cmbAI4.Text = "";
			cmbAI5.Text = "";
			cmbAI6.Text = "";
			cmbAI7.Text = "";

			txtColumn1.Focus();
			// Sets the target and highlight directly, so boxes 2 to 7 keep whatever colour they
			// had.
			actTxt = txtColumn1;
			txtColumn1.BackColor = Color.Yellow;

		}

		// AIの「列」エリアにフォーカスが入った
		private void cmbAI_Enter(object sender, EventArgs e)
		{

			// If the sender matches no combo, box 1 is used.
			RNumTextBox txt = txtColumn1;
			if (sender.Equals(cmbAI1))
			{
				txt = txtColumn1;
			}
			else if (sender.Equals(cmbAI2))
			{
				txt = txtColumn2;
			}
			else if (sender.Equals(cmbAI3))
			{
				txt = txtColumn3;
			}
			else if (sender.Equals(cmbAI4))
			{
				txt = txtColumn4;
			}
			else if (sender.Equals(cmbAI5))
			{
				txt = txtColumn5;
			}
			else if (sender.Equals(cmbAI6))
			{
				txt = txtColumn6;
			}
			else if (sender.Equals(cmbAI7))
			{
				txt = txtColumn7;
			}

			// The box is passed rather than the combo, because SetTxtColumnColor casts its
			// argument to RNumTextBox. For example, entering cmbAI3 while txtColumn3 holds 5
			// selects grid column index 4.
			SetTxtColumnColor(txt);

			// グリッドのカレントセル
			SetFocusedCell((int)txt.DataValue - 1);

		}

		// 入力されている時点で列を確認
		private void txtColumn_Enter(object sender, EventArgs e)
		{
			SetTxtColumnColor(sender);

			// グリッドのカレントセル
			SetFocusedCell((int)((RNumTextBox)sender).DataValue - 1);
		}

		// 入力されている時点で列を確認
		private void txtColumn_TextChanged(object sender, EventArgs e)
		{

			// ﾃｷｽﾄボックスから消したときはいじらない
			if (((RNumTextBox)sender).Text.Length <= 0)
			{
				// While a box is empty the grid is not moved, so erasing digits before typing new
				// ones does not jump the grid.
				return;
			}

			// グリッドのカレントセル
			SetFocusedCell((int)((RNumTextBox)sender).DataValue - 1);
		}

		// フルデータ
		private void chkFullData_CheckedChanged(object sender, EventArgs e)
		{
			// Checking clears all seven AIs. Unchecking restores "01" to the first combo only, so
			// combos 2 to 7 stay blank.
			if (chkFullData.Checked == true)
			{
				cmbAI1.Text = "";
				cmbAI2.Text = "";
				cmbAI3.Text = "";
				cmbAI4.Text = "";
				cmbAI5.Text = "";
				cmbAI6.Text = "";
				cmbAI7.Text = "";
				txtColumn1.Focus();
			}
			else
			{
				cmbAI1.Text = "01";
			}

			// txtColumn1 stays enabled, because it names the column read as a whole line.
			txtColumn2.Enabled = !chkFullData.Checked;
			txtColumn3.Enabled = !chkFullData.Checked;
			txtColumn4.Enabled = !chkFullData.Checked;
			txtColumn5.Enabled = !chkFullData.Checked;
			txtColumn6.Enabled = !chkFullData.Checked;
			txtColumn7.Enabled = !chkFullData.Checked;

			cmbAI1.Enabled = !chkFullData.Checked;
			cmbAI2.Enabled = !chkFullData.Checked;
			cmbAI3.Enabled = !chkFullData.Checked;
			cmbAI4.Enabled = !chkFullData.Checked;
			cmbAI5.Enabled = !chkFullData.Checked;
			cmbAI6.Enabled = !chkFullData.Checked;
			cmbAI7.Enabled = !chkFullData.Checked;

		}

		// 列をダブルクリックしたとき
		private void grdData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{

			// 列番号ヘッダダブルクリックは無効
			if (e.ColumnIndex < 0)
			{
				return;
			}

			// ColumnIndex is 0-based and the boxes are 1-based, so double-clicking the third
			// column stores 3.
			actTxt.DataValue = e.ColumnIndex + 1;

		}

		// アクティブな列入力ﾃｷｽﾄボックスの色を変更
		private void SetTxtColumnColor(object sender)
		{
			txtColumn1.BackColor = System.Drawing.SystemColors.Window;
			txtColumn2.BackColor = System.Drawing.SystemColors.Window;
			txtColumn3.BackColor = System.Drawing.SystemColors.Window;
			txtColumn4.BackColor = System.Drawing.SystemColors.Window;
			txtColumn5.BackColor = System.Drawing.SystemColors.Window;
			txtColumn6.BackColor = System.Drawing.SystemColors.Window;
			txtColumn7.BackColor = System.Drawing.SystemColors.Window;

			// The sender must be a column box; the cast throws for any other control.
			actTxt = (RNumTextBox)sender;
			((TextBox)sender).BackColor = Color.Yellow;
		}

		// ｸﾞﾘｯﾄﾞのｶﾚﾝﾄｾﾙ設定
		private void SetFocusedCell(int column)
		{
			// Does nothing until the grid has a current cell, for example before SetDispData has
			// loaded any rows.
			if (grdData.CurrentCell != null)
			{
				// Any exception from moving the cell is swallowed, and the current cell stays
				// where it was.
				try
				{
					// 列がグリッド上の最大列をオーバーする場合は、グリッド最大列を適用
					if (grdData.ColumnCount <= column)
					{
						grdData.CurrentCell = grdData[grdData.ColumnCount - 1, grdData.CurrentRow.Index];
					}
					else
					{
						grdData.CurrentCell = grdData[column, grdData.CurrentRow.Index];
					}
				}
				catch
				{
					// 見つからないときは何もしないでおく
				}
			}
		}

		// ﾌｧｲﾙﾃﾞｰﾀｸﾞﾘｯﾄﾞにﾃﾞｰﾀを格納
		public void SetDispData(List<string> list, string separator)
		{
			grdData.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
			grdData.SetGridFromList(list, separator, DataGridViewColumnSortMode.NotSortable);

			// The corner title is set only when the grid has both columns and rows.
			if (0 < grdData.ColumnCount && 0 < grdData.RowCount)
			{
				grdData.TopLeftHeaderCell.Value = "ﾀｲﾄﾙ";
			}

			// グリッドのカレントセルを指定してフォーカス設定
			SetFocusedCell((int)txtColumn1.DataValue - 1);

		}

		// AIの指定
		public void SetAI(string[] value)
		{

			// AIの指定がSETの場合は、その指定で追加する
			for (int i = 0; i < value.Length; i++)
			{
				// Comboにない値数ならば追加する
				if (cmbAI1.Items.IndexOf(value[i]) < 0)
				{
					cmbAI1.Items.Add(value[i]);
					cmbAI2.Items.Add(value[i]);
					cmbAI3.Items.Add(value[i]);
					cmbAI4.Items.Add(value[i]);
					cmbAI5.Items.Add(value[i]);
					cmbAI6.Items.Add(value[i]);
					cmbAI7.Items.Add(value[i]);
				}
			}

			// AI設定
			if (value.Length > 0)
			{
				cmbAI1.Text = value[0];
			}
			if (value.Length > 1)
			{
				cmbAI2.Text = value[1];
			}
			if (value.Length > 2)
			{
				cmbAI3.Text = value[2];
			}
			if (value.Length > 3)
			{
				cmbAI4.Text = value[3];
			}
			if (value.Length > 4)
			{
				cmbAI5.Text = value[4];
			}
			if (value.Length > 5)
			{
				cmbAI6.Text = value[5];
			}
			if (value.Length > 6)
			{
				cmbAI7.Text = value[6];
			}

		}

		// 現在のAIの取得
		public string[] GetAI()
		{
			// Index i holds the AI of pair i+1, and an empty string marks an unused pair.
			string[] values = 
			{ 
				cmbAI1.Text,
				cmbAI2.Text,
				cmbAI3.Text,
				cmbAI4.Text,
				cmbAI5.Text,
				cmbAI6.Text,
				cmbAI7.Text
			};
			return (string[])values.Clone();
		}

		// 列番号のセット
		public void SetColumns(int[] value)
		{

			// An empty array changes nothing; a shorter array updates only the leading boxes.
			int lastIndex = value.Length;
			if (lastIndex <= 0)
			{
				return;
			}

			txtColumn1.DataValue = value[0];

			if (lastIndex >= 2)
			{
				txtColumn2.DataValue = value[1];
			}
			if (lastIndex >= 3)
			{
				txtColumn3.DataValue = value[2];
			}
			if (lastIndex >= 4)
			{
				txtColumn4.DataValue = value[3];
			}
			if (lastIndex >= 5)
			{
				txtColumn5.DataValue = value[4];
			}
			if (lastIndex >= 6)
			{
				txtColumn6.DataValue = value[5];
			}
			if (lastIndex >= 7)
			{
				txtColumn7.DataValue = value[6];
			}

			// グリッドのカレントセルを指定してフォーカス設定
			SetFocusedCell((int)txtColumn1.DataValue - 1);
		}

		// 列番号指定
		public int[] GetColumns()
		{

			// Each box's decimal DataValue is cast to int, and index i is the column number of
			// pair i+1.
			int[] values = 
			{ 
				(int)txtColumn1.DataValue,
				(int)txtColumn2.DataValue,
				(int)txtColumn3.DataValue,
				(int)txtColumn4.DataValue,
				(int)txtColumn5.DataValue,
				(int)txtColumn6.DataValue,
				(int)txtColumn7.DataValue
			};
			return (int[])values.Clone();
		}

		// GS1-128SS指定
		public void SetCheckSS(bool value)
		{
			// 何もしない
		}

		// GS1-128SS指定
		public bool GetCheckSS()
		{
			// 何もしない
			return false;
		}

	}
}
